/*
 * Carries only the COVID strategy held by its base class and adds no members.
 */
using SoltaRia.Definitions.Strategies.Covid;

namespace SoltaRia.Definitions.ViewModelLinking.Covid
{
    public class CovidProfileVmLink : BaseCovidVmLink
    {
        public CovidProfileVmLink(BaseCovidStrategy covidStrategy) : base(covidStrategy)
        {

        }
    }
}
