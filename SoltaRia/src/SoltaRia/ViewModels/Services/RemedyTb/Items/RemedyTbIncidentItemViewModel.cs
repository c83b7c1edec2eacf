/*
 * Wraps a mass-incident response and formats its deadline for display.
 */
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Services.RemedyTb.Items
{
    public class RemedyTbIncidentItemViewModel : BaseViewModel
    {
        /// <summary>
        /// A deadline on today's date shows "До" plus HH:mm, and any other day adds dd.MM.yyyy. A
        /// null deadline gives a fixed fallback string. The day check uses the raw Deadline against
        /// local DateTime.Now, before ToLocalTime is applied for the text.
        /// </summary>
        public string Deadline => Item.Deadline != null
            ? "До " + (Item.Deadline?.Date == System.DateTime.Now.Date
                ? Item.Deadline?.ToLocalTime().ToString("HH:mm", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)
                : Item.Deadline?.ToLocalTime().ToString("HH:mm dd.MM.yyyy", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo))
            : "Крайний срок не определен";

        public RemedyTbIncidentItemViewModel(DataModel.Responses.Remedy.RemedyTbMassIncidentResponse source)
        {
            Item = source;
        }

        public DataModel.Responses.Remedy.RemedyTbMassIncidentResponse Item { get; }
    }
}
