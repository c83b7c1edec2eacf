/*
 * Carries only the COVID strategy held by its base class and adds no members of its own.
 */
using SoltaRia.Definitions.Strategies.Covid;

namespace SoltaRia.Definitions.ViewModelLinking.Covid
{
    public class CovidAvailableRegistrationsVmLink : BaseCovidVmLink
    {
        public CovidAvailableRegistrationsVmLink(BaseCovidStrategy covidStrategy) : base(covidStrategy)
        {

        }
    }
}
