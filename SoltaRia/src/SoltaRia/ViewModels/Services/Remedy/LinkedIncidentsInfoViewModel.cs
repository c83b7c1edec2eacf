/*
 * Pairs a title with a linked-incident type for a title and description list item; the base gets
 * null as the description.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Services.Remedy
{
    public class LinkedIncidentsInfoViewModel : TitleDescriptionItemViewModel
    {
        public LinkedIncidentType Type { get; }

        public LinkedIncidentsInfoViewModel(string title, LinkedIncidentType type) : base(title, null)
        {
            Type = type;
        }
    }
}
