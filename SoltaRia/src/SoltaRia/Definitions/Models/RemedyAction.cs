using DataModel.Enums.Remedy;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// An action offered on a ticket: its kind and the caption shown for it.
    /// </summary>
    public class RemedyAction
    {
        public RemedyActionType Type { get; set; }

        public string Name { get; set; }
    }
}
