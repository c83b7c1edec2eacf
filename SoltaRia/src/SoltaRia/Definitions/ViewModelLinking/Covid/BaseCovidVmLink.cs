/*
 * Base for COVID navigation parameters that carry the testing strategy. The strategy is stored
 * once as given and is read-only afterwards.
 */
using SoltaRia.Definitions.Strategies.Covid;

namespace SoltaRia.Definitions.ViewModelLinking.Covid
{
    public abstract class BaseCovidVmLink
    {
        protected BaseCovidVmLink(BaseCovidStrategy covidStrategy)
        {
            CovidStrategy = covidStrategy;
        }

        public BaseCovidStrategy CovidStrategy { get; }
    }
}
