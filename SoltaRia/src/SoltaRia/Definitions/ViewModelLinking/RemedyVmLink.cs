using DataModel.Enums.Remedy;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the Remedy list of one entity type, searching for the given text.
    /// </summary>
    public class RemedyVmLink
    {
        public RemedyEntityType RemedyEntityType { get; set; }

        public string SearchText { get; set; }
    }
}
