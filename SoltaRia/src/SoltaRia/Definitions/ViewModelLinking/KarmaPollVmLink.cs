/*
 * Carries what the karma feedback page needs for one contact. All properties are read-only and are
 * set once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DataModel.Responses.Karma;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the feedback form for one contact; Callback runs after the feedback was sent.
    /// </summary>
    public class KarmaPollVmLink
    {
        /// <summary>
        /// The custom feedback values are nullable and are stored exactly as given, so nulls reach
        /// the page unchanged.
        /// </summary>
        public KarmaPollVmLink(
            KarmaContactFeedback id,
            KarmaContact contact,
            IEnumerable<KarmaFeedback> feedbackCatalog,
            KarmaFeedbackType feedbackType,
            int? customFeedbackTypeId,
            int? customFeedbackCommentMinLength,
            int? customFeedbackCommentMaxLength,
            string standartThemeName,
            Func<Task> didFeedback)
        {
            // Parameter and property names differ: id is stored as UserFeedback and didFeedback as
            // Callback.
            UserFeedback = id;
            UserContact = contact;
            FeedbackCatalog = feedbackCatalog;
            FeedbackType = feedbackType;
            // customFeedbackTypeId becomes CustomFeedbackId, and the two comment length bounds
            // lose their Feedback prefix.
            CustomFeedbackId = customFeedbackTypeId;
            CustomCommentMinLength = customFeedbackCommentMinLength;
            CustomCommentMaxLength = customFeedbackCommentMaxLength;
            StandartThemeName = standartThemeName;
            Callback = didFeedback;
        }

        public KarmaContactFeedback UserFeedback { get; }

        public KarmaContact UserContact { get; }

        public IEnumerable<KarmaFeedback> FeedbackCatalog { get; }

        public KarmaFeedbackType FeedbackType { get; }

        public int? CustomFeedbackId { get; }

        public int? CustomCommentMinLength { get; }

        public int? CustomCommentMaxLength { get; }

        public string StandartThemeName { get; }

        /// <summary>
        /// The constructor does not check this delegate, so a null passed in stays null.
        /// </summary>
        public Func<Task> Callback { get; }
    }
}
