using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Asks the user to rate the app, no more often than the rating configuration allows.
    /// </summary>
    public interface IRateAppService
    {
        /// <summary>
        /// Opens the rating page when asking is due; true when it was opened.
        /// </summary>
        Task<bool> TryToShowRateAppForm(bool aboveTabs = true);

        /// <summary>
        /// Shows a snackbar that offers to rate the app in the store when asking is due.
        /// </summary>
        void TryToSendRateAppNotification(bool showFromTop = false);

        /// <summary>
        /// Remembers that the user was asked now; unnecessaryForAnotherVersions marks the app as rated, so the
        /// user is asked again only after the longer interval.
        /// </summary>
        void UpdateRateAppData(bool unnecessaryForAnotherVersions = false);

        Task RequestNativeReviewAsync();
    }
}
