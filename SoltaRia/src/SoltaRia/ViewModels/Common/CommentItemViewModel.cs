/*
 * Turns a user, timestamp and message into display-ready comment values. The timestamp becomes a
 * single formatted date string, and the photo falls back to a placeholder image when the user has
 * no image URL.
 */
using System;
using System.Windows.Input;
using DataModel.Directory2;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class CommentItemViewModel : BaseViewModel
    {
        #region ctor

        public CommentItemViewModel(BaseUserModel user, DateTime date, string message)
        {
            User = user;
            Message = message;
            // Only UTC values are converted to local time; values of Local or Unspecified kind are
            // formatted as given.
            if (date.Kind == DateTimeKind.Utc)
                date = date.ToLocalTime();
            Date = $"{date.Day} {date.MonthGenitiveName()} {date:yyyy, HH:mm}";
            UserPhoto = !string.IsNullOrEmpty(user.ImageUrl)
                ? user.ImageUrl
                : AppPNGImage.IcEmojiBustInSilhouette;
        }

        #endregion

        #region Commands

        public ICommand RemoveCommentCommand { get; set; }

        #endregion

        #region Properties

        public BaseUserModel User { get; }

        public ImageSource UserPhoto { get; }

        public string Date { get; }

        public string Message { get; }

        #endregion
    }
}
