/*
 * Represents one feedback section, either gratitude or wishes, fixed once in the constructor, and
 * the type picks the heading and prompt strings returned by Title and Description. Contacts and
 * IsVisible are reactive properties, so assigning a new collection or toggling visibility raises
 * change notification for bound views.
 */
using System;
using System.Collections.ObjectModel;
using DataModel.Responses.Karma;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Karma
{
    public class KarmaSegmentViewModel : BaseViewModel
    {
        public KarmaSegmentViewModel(KarmaFeedbackType feedbackType)
        {
            FeedbackType = feedbackType;
        }
        
        public KarmaFeedbackType FeedbackType { get; }
        [Reactive] public ObservableCollection<KarmaContactItemViewModel> Contacts { get; set; }

        /// <summary>
        /// Starts hidden until other code sets it.
        /// </summary>
        [Reactive] public bool IsVisible { get; set; } = false;

        public string Description
        {
            get
            {
                // Any enum value other than these two throws NotImplementedException on read, so a
                // new feedback type needs a case here and in Title.
                switch (FeedbackType)
                {
                    case KarmaFeedbackType.Gratitude:
                        return "Кого бы вы хотели поблагодарить на этой неделе?";
                    case KarmaFeedbackType.Wishes:
                        return "Что бы вы хотели пожелать вашему коллеге для развития?";
                    default:
                        throw new NotImplementedException();
                }
            }
        }
        
        public string Title
        {
            get
            {
                // Same two-case mapping as Description, so Wishes yields the short heading here
                // and the longer question there.
                switch (FeedbackType)
                {
                    case KarmaFeedbackType.Gratitude:
                        return "Благодарности";
                    case KarmaFeedbackType.Wishes:
                        return "Пожелания";
                    default:
                        throw new NotImplementedException();
                }
            }
        }
    }
}
