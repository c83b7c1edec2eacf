/*
 * Wraps one approval detail field for display. The name is passed through as it is, DateTime
 * values are shown in local time with the device's GMT offset, and any other value uses ToString.
 */
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using DataModel.Approval;
using System;

namespace SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo
{
    public class ApprovalDetailInfoItemViewModel : BaseViewModel
    {
        private readonly IDateTimeService _dateTimeService;

        private readonly ApprovalDetailField _source;

        public ApprovalDetailInfoItemViewModel(
            IDateTimeService dateTimeService,
            ApprovalDetailField source)
        {
            _dateTimeService = dateTimeService;

            _source = source;
        }

        public string Name => _source.Name;

        public string Value
        {
            get
            {
                if(_source.Value is DateTime date)
                {
                    // The result has the form dd.MM.yyyy HH:mm followed by the offset in brackets,
                    // for example (GMT+3).
                    return $"{date.ToLocalTime().ToString("dd.MM.yyyy HH:mm")} (GMT{DisplayUtcOffset()})";
                } 
                else
                {
                    return _source.Value?.ToString();
                }
            }
        }

        private string DisplayUtcOffset()
        {
            // Only whole hours are shown: an offset of +05:30 prints +5. A negative offset already
            // carries its minus sign from Hours.
            if(_dateTimeService.UtcOffset >= TimeSpan.Zero)
            {
                return $"+{_dateTimeService.UtcOffset.Hours}";
            }

            return $"{_dateTimeService.UtcOffset.Hours}";
        }
    }
}
