/*
 * Wraps a stored push notification for display. Most values are read live from the source model,
 * while Topic and TapAction are taken once at construction.
 */
using DataModel.Enums.Push;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Helpers;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.PushNotifications
{
    public class PushNotificationItemViewModel : BaseRealmViewModel<PushNotificationDalModel>
    {
        private readonly IDateTimeService _dateTimeService;
        private string _created;

        public PushNotificationItemViewModel(
            PushNotificationDalModel source,
            IDateTimeService dateTimeService
        )
            : base(source)
        {
            _dateTimeService = dateTimeService;
            Topic = source.Topic;
            TapAction = source.GetTapAction();
        }

        public string Id => Source.Id;
        public string Title => Source.Title;
        public string Body => Source.Body;
        /// <summary>
        /// The expanded text falls back to the short text. The title falls back to Title, and the
        /// body tries ExpandedBody, then SourceBody, then Body before being prepared as HTML.
        /// </summary>
        public string ExpandedTitle => Source.ExpandedTitle ?? Source.Title;

        public string ExpandedBody =>
            NotificationHelper.PrepareHtmlBody(Source.ExpandedBody ?? Source.SourceBody ?? Source.Body);

        /// <summary>
        /// The display date is computed on first read and cached; a null result is computed again
        /// on the next read.
        /// </summary>
        public string Created => _created ??= Source.DisplayDate(_dateTimeService);
        public bool IsRead => Source.IsRead;
        public bool? IsExpandable => Source.IsExpandable;
        public bool? IsLoaded => Source.IsLoaded;
        public string Topic { get; }
        public PushNotificationTapActionType? TapAction { get; }

        public DataModel.Push.PushNotificationData GetNotificationData()
        {
            return Source.GetNotificationData();
        }
    }
}
