/*
 * Turns an event response into display strings. Start and end are converted to local time once in
 * the constructor. Date, Time and IsTimeVisible compare their calendar days: a same-day event
 * shows the day in Date and the hour range in Time, while a multi-day event puts both day-and-time
 * stamps in Date and leaves Time empty. The other properties pass response fields through or
 * format the attendee count.
 */
using System;
using DataModel.Responses.News;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.News.Items
{
    public class EventInfoItemViewModel : BaseViewModel
    {
        private readonly EventInfoResponse _eventInfoResponse;
        private readonly DateTime? _startDate;
        private readonly DateTime? _endDate;

        public EventInfoItemViewModel(EventInfoResponse eventInfoResponse)
        {
            _eventInfoResponse = eventInfoResponse;

            _startDate = eventInfoResponse.Start?.ToLocalTime();
            _endDate = eventInfoResponse.End?.ToLocalTime();
        }

        public string AppointmentGuid => _eventInfoResponse.AppointmentGuid;

        public string Title => _eventInfoResponse.Subject;

        public string Date
        {
            get
            {
                // For example, 3 May 10:00 to 4 May 12:00 gives "3 May 10:00 - 4 May 12:00", with
                // month names taken from DefaultSettings.CurrentCultureInfo. If only one date is
                // null, the days count as different and that side prints empty.
                if (_startDate?.Date != _endDate?.Date)
                {
                    return _startDate?.ToString("d MMMM HH:mm", DefaultSettings.CurrentCultureInfo) + " - " + _endDate?.ToString("d MMMM HH:mm", DefaultSettings.CurrentCultureInfo);
                }

                return _startDate?.ToString("d MMMM", DefaultSettings.CurrentCultureInfo);
            }
        }

        public string Time
        {
            get
            {
                if (_startDate?.Date != _endDate?.Date)
                {
                    return string.Empty;
                }

                return _startDate?.ToString("HH:mm", DefaultSettings.CurrentCultureInfo) + " - " + _endDate?.ToString("HH:mm", DefaultSettings.CurrentCultureInfo);
            }
        }

        public string Location => _eventInfoResponse.Location;

        public string NumberParticipants
        {
            get
            {
                // For example, 12 attendees with a limit of "20" gives "12 / 20", and an empty
                // limit gives "12".
                if (!string.IsNullOrEmpty(_eventInfoResponse.LimitParticipants))
                {
                    return $"{_eventInfoResponse.CountOfAttendees} / {_eventInfoResponse.LimitParticipants}";
                }
                return $"{_eventInfoResponse.CountOfAttendees}";
            }
        }

        public bool IsFinished => _eventInfoResponse.IsFinished;

        public bool IsLimitExhausted => _eventInfoResponse.IsLimitExhausted;

        public bool IsJoined => _eventInfoResponse.IsJoined;

        /// <summary>
        /// This uses the same comparison as Time, so it is true exactly when Time takes its
        /// same-day branch.
        /// </summary>
        public bool IsTimeVisible => _startDate?.Date == _endDate?.Date;
    }
}
