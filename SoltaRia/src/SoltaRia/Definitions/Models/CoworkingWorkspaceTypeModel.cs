/*
 * Adapts a coworking resource type for booking screens. It exposes the type's limits and flags and
 * combines them with its workspace's time zone. Availability hours for a date come from that
 * date's calendar entry when one exists, otherwise from the type's defaults. Either way they are
 * shifted by UtcOffset.
 */
using System;
using System.Linq;
using DataModel.Coworking;
using DataModel.Responses.Coworking;

namespace SoltaRia.Definitions.Models
{
    public class CoworkingWorkSpaceTypeModel
    {
        private readonly ResourceType _resourceType;
        private readonly WorkSpace _workSpace;

        public CoworkingWorkSpaceTypeModel(
            ResourceType resourceType,
            WorkSpace workSpace
        )
        {
            // Both arguments are required. A null argument throws an exception that does not name
            // the parameter.
            _resourceType = resourceType ?? throw new ArgumentNullException();
            _workSpace = workSpace ?? throw new ArgumentNullException();
        }

        public string Code => _resourceType.Type;

        public string Name => _resourceType.Description;

        public TimeSpan? GetAvailableFrom(DateTime date)
        {
            // A calendar entry whose AvailableFrom is null also falls back to the type default.
            // For example, 09:00 with a UtcOffset of +3h returns 12:00.
            TimeSpan? result = GetCalendarParameters(date)?.AvailableFrom ?? _resourceType.AvailableFrom;
            return result != null
                ? result.Value.Add(UtcOffset)
                : (TimeSpan?) null;
        }

        public TimeSpan? GetAvailableTo(DateTime date)
        {
            // This works the same as GetAvailableFrom, but for the end of the available hours.
            TimeSpan? result = GetCalendarParameters(date)?.AvailableTo ?? _resourceType.AvailableTo;
            return result != null
                ? result.Value.Add(UtcOffset)
                : (TimeSpan?) null;
        }

        public bool IsAvailableToEnabled => _resourceType.IsAvailableToEnabled;

        public TimeSpan? MinDuration => _resourceType.MinDuration;

        public TimeSpan? MaxDuration => _resourceType.MaxDuration;

        public TimeSpan? DefaultDuration => _resourceType.DefaultDuration;

        public TimeSpan? DurationStep => _resourceType.DurationStep;
        public TimeSpan? TimeStep => _resourceType.TimeStep;

        public bool IsDurationEnabled => _resourceType.IsDurationEnabled;

        /// <summary>
        /// ToLocalTime converts this with the device time zone, not with the workspace UtcOffset.
        /// </summary>
        public DateTime? AvailablePeriodFrom => _resourceType.AvailablePeriodFrom?.ToLocalTime();

        public DateTime? AvailablePeriodTo => _resourceType.AvailablePeriodTo?.ToLocalTime();

        public int? MinPersonQuantity => _resourceType.MinCapacity;

        public int? MaxPersonQuantity => _resourceType.MaxCapacity;

        public bool IsPersonQuantityEnabled => _resourceType.IsCapacityEnabled;

        public bool IsFullDay => _resourceType.FullDay;

        public bool ShouldCoerceTimeToNow => _resourceType.ShouldCoerceTimeToNow;

        public TimeSpan? CoerceTimeToNowOffset => _resourceType.CoerceTimeToNowOffset;
        
        public bool SupportsVdi => _resourceType.SupportsVdi;

        /// <summary>
        /// Falls back to the device's current offset when the workspace has none. It is worked out
        /// again on every read.
        /// </summary>
        public TimeSpan UtcOffset => _workSpace.UtcOffset ?? TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow);


        private ResourceTypeCalendarParameters GetCalendarParameters(DateTime date)
        {
            // Matches by calendar date only. Returns null when the list is missing or has no entry
            // for that day, and takes the first match when there are duplicates.
            return _resourceType.CalendarParameters?.FirstOrDefault(param => param.Date == date.Date);
        }
    }
}
