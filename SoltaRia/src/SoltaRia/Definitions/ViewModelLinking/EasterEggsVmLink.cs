/*
 * Carries a sequence of easter egg data models, stored as given and read-only; null is not
 * rejected.
 */
using System.Collections.Generic;

using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class EasterEggsVmLink
    {
        public EasterEggsVmLink(IEnumerable<EasterEggDalModel> easterEggs)
        {
            EasterEggs = easterEggs;
        }

        public IEnumerable<EasterEggDalModel> EasterEggs { get; }
    }
}
