/*
 * Carries only the COVID strategy held by its base class and adds no members.
 */
using SoltaRia.Definitions.Strategies.Covid;

namespace SoltaRia.Definitions.ViewModelLinking.Covid
{
    public class CovidMainPageVmLink : BaseCovidVmLink
    {
        public CovidMainPageVmLink(BaseCovidStrategy covidStrategy) : base(covidStrategy)
        {
        }
    }
}
