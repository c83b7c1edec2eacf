using System.Collections.Generic;
using DataModel.Remedy;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens a list of Remedy entity ids (e.g. the incidents linked to a ticket).
    /// </summary>
    public class RemedyEntitiesListVmLink
    {
        public string Title { get; set; }

        public IEnumerable<string> Ids { get; set; }

        public IEnumerable<RemedyTeam> Teams { get; set; }
    }
}
