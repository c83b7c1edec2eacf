/*
 * Wraps a single-incident response and formats its deadline as the mass-incident item does, but
 * reads today's date from an injected IDateTimeService instead of DateTime.Now.
 */
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.RemedyTb.Items
{
    public class RemedyTbSingleIncidentItemViewModel : BaseViewModel
    {
        private readonly IDateTimeService _dateTimeService;
        public DataModel.Responses.RemedyTb.RemedyTbSingleIncidentResponse Item { get; }

        /// <summary>
        /// Which deadlines count as today depends on the service's Now; the formatted time is still
        /// converted with ToLocalTime.
        /// </summary>
        public string Deadline => Item.Deadline != null
            ? "До " + (Item.Deadline?.Date == _dateTimeService.Now.Date
                ? Item.Deadline?.ToLocalTime().ToString("HH:mm", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo)
                : Item.Deadline?.ToLocalTime().ToString("HH:mm dd.MM.yyyy", TalvoNex.Extensions.DefaultSettings.CurrentCultureInfo))
            : "Крайний срок не определен";

        public RemedyTbSingleIncidentItemViewModel(IDateTimeService dateTimeService,
            DataModel.Responses.RemedyTb.RemedyTbSingleIncidentResponse source)
        {
            // The service is only read when Item.Deadline has a value, but it must be non-null
            // then.
            _dateTimeService = dateTimeService;
            Item = source;
        }
    }
}
