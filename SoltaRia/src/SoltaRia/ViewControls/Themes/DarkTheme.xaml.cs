/*
 * Supplies the dark palette: each override of a ThemeDictionary color getter returns one fixed
 * AppColor, with no state or logic. LightTheme overrides the same set of getters, so every color
 * role has a value in both palettes.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Themes
{
    public partial class DarkTheme : ThemeDictionary
    {
        /// <summary>
        /// InitializeComponent loads the companion XAML markup for this partial class, so it has to
        /// run while the dictionary is being built.
        /// </summary>
        public DarkTheme() => InitializeComponent();

        protected override Color GetLabelTextColor() => AppColor.White;
        /// <summary>
        /// Main and navigation bar backgrounds share Dark, so the bar is not set apart from the
        /// page by color.
        /// </summary>
        protected override Color GetMainBackgroundColor() => AppColor.Dark;
        protected override Color GetNavBarBackgroundColor() => AppColor.Dark;
        protected override Color GetNavBarBackIconColor() => AppColor.White;
        protected override Color GetMultiPickerValueBackgroundColor() => AppColor.DarkBlue;
        protected override Color GetControlBackgroundColor() => AppColor.Charcoal;
        protected override Color GetSecondaryButtonActiveTextColor() => AppColor.DarkAccentBlue;
        protected override Color GetSearchBarColor() => AppColor.SearchBarDarkBackground;
        protected override Color GetSearchBarTextColor() => AppColor.SearchBarDarkImagesColor;
        protected override Color GetSearchBarImagesColor() => AppColor.White;
        protected override Color GetBottomSheetBackgroundColor() => AppColor.LightDark;
        /// <summary>
        /// ShuttleGreyColor is shared by disabled primary button text, editor placeholders and the
        /// chat editor background.
        /// </summary>
        protected override Color GetPrimaryButtonDisabledTextColor() => AppColor.ShuttleGreyColor;
        protected override Color GetSecondaryLabelTextColor() => AppColor.SnowColor;
        protected override Color GetSeparatorBoxViewColor() => AppColor.DarkPaleGray;
        protected override Color GetEditorPlaceholderColor() => AppColor.ShuttleGreyColor;
        protected override Color GetChatEditorBackgroundColor() => AppColor.ShuttleGreyColor;
        protected override Color GetChatEditorPlaceholderColor() => AppColor.SearchBarDarkImagesColor;
    }
}
