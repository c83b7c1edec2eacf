/*
 * Helpers that derive a display image and a birthday date from user models.
 */
using System;
using System.Globalization;
using DataModel.Directory2;
using DataModel.Responses.Directory;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Extensions
{
    public static class UserExtension
    {
        public static ImageSource? GetUserImage(this BaseUserModel userModel)
        {
            // A null model or an empty Image string yields the silhouette icon. Otherwise the
            // string is turned into an image source through GetImage.
            if (!string.IsNullOrEmpty(userModel?.Image))
            {
                var image = userModel.Image;
                return image is null
                    ? default
                    : image.GetImage();
            }

            return AppPNGImage.IcEmojiBustInSilhouette;
        }

        public static DateTimeOffset? GetBirthdayDateTimeOffset(this UserDetailsResponse user)
        {
            // Only an exact "dd.MM" day-and-month string parses, for example "05.03" for 5 March.
            // Null or malformed input, or a result equal to default, returns null.
            if (DateTimeOffset.TryParseExact(user?.Birthday, "dd.MM", CultureInfo.CurrentCulture, DateTimeStyles.None, out var birthday)
                && birthday != default)
            {
                return birthday;
            }
            return default;
        }
    }
}
