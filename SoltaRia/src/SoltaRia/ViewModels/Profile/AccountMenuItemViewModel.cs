/*
 * Holds what one profile menu row binds to. The enum value given at construction is the single
 * source for both the title and the icon. The command and the optional subtitle come from whoever
 * builds the menu.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile
{
    /// <summary>
    /// One item of the profile menu: the title is the item type's description; a tap runs
    /// TapCommand with ItemType.
    /// </summary>
    public class AccountMenuItemViewModel : BaseViewModel
    {
        public AccountMenuItemViewModel(ProfilePageMenuItemType itemType, ICommand tappedCommand, string subtitle = null)
        {
            ItemType = itemType;
            TapCommand = tappedCommand;
            Subtitle = subtitle;
        }

        public ProfilePageMenuItemType ItemType { get; }

        public ICommand TapCommand { get; }

        public string Title => ItemType.GetEnumDescription();

        public string Subtitle { get; }

        /// <summary>
        /// Only six item types have an icon here; any other value yields null, so the row template
        /// has to cope with a missing image.
        /// </summary>
        public ImageSource Icon => ItemType switch
        {
            ProfilePageMenuItemType.Discounts => AppSvgImage.IcDiscount,
            ProfilePageMenuItemType.Equipment => AppSvgImage.IcPc,
            ProfilePageMenuItemType.Duties => AppSvgImage.IcCalendarModern,
            ProfilePageMenuItemType.Settings => AppSvgImage.IcSettingsModern,
            ProfilePageMenuItemType.Feedback => AppSvgImage.IcMessageBubble,
            ProfilePageMenuItemType.AboutApp => AppSvgImage.IcInfoCircle,
            _ => null
        };
    }
}
