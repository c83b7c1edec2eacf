using System.Collections.Generic;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using SoltaRia.Definitions.Models;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The Remedy item shown on the details page, with the teams of the current user.
    /// </summary>
    public class RemedyDetailsVMLink
    {
        public ExtendedRemedyModel Details { get; set; }

        public RemedyEntityType RemedyEntityType { get; set; }

        public IEnumerable<RemedyTeam> Teams { get; set; }
    }
}
