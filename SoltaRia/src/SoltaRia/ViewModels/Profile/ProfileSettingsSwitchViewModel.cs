/*
 * Builds a settings switch row either from a free formatted title or from a notification type. In
 * the second case, the type's enum description becomes the title and the type picks an emoji icon.
 */
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile
{
    public class ProfileSettingsSwitchViewModel : SwitchViewModel
    {
        public ProfileSettingsNotificationType NotificationType { get; }

        /// <summary>
        /// This overload leaves Icon, IconBackgroundColor and NotificationType at their defaults.
        /// </summary>
        public ProfileSettingsSwitchViewModel(FormattedString title) : base(title)
        {
        }

        public ProfileSettingsSwitchViewModel(ProfileSettingsNotificationType notificationType) : base(notificationType.GetEnumDescription())
        {
            // Types without a case keep the base class icon, but still get the PaleGray background
            // and their NotificationType.
            switch (notificationType)
            {
                case ProfileSettingsNotificationType.AllNews:
                    Icon = AppPNGImage.IcEmojiNewspaper;
                    break;
                case ProfileSettingsNotificationType.AllToDoList:
                    Icon = AppPNGImage.IcEmojiWhiteHeavyCheckMark;
                    break;
                case ProfileSettingsNotificationType.Remedy:
                    Icon = AppPNGImage.IcEmojiFire;
                    break;
                case ProfileSettingsNotificationType.Mi:
                    Icon = AppPNGImage.IcEmojiPoliceCarLight;
                    break;
                case ProfileSettingsNotificationType.ImsApprovals:
                    Icon = AppPNGImage.IcIms;
                    break;
                case ProfileSettingsNotificationType.Birthdays:
                    Icon = AppPNGImage.IcEmojiPartyPopper;
                    break;
            }

            IconBackgroundColor = AppColor.PaleGray;

            NotificationType = notificationType;
        }
    }
}
