using DataModel.Enums.Remedy;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the comment thread of one ticket.
    /// </summary>
    public class RemedyCommentsVMLink
    {
        public string Id { get; set; }

        public RemedyEntityType RemedyEntityType { get; set; }
    }
}
