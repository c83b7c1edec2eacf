/*
 * Supplies the light palette through the same getter overrides as DarkTheme, each returning a
 * fixed AppColor; none of them depend on runtime state.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Themes
{
    public partial class LightTheme : ThemeDictionary
    {
        public LightTheme() => InitializeComponent();

        protected override Color GetLabelTextColor() => AppColor.Navy;
        /// <summary>
        /// White backs the main page, navigation bar and bottom sheet alike, so in this palette
        /// these areas are not set apart by color.
        /// </summary>
        protected override Color GetMainBackgroundColor() => AppColor.White;
        protected override Color GetNavBarBackgroundColor() => AppColor.White;
        protected override Color GetNavBarBackIconColor() => AppColor.Navy;
        protected override Color GetMultiPickerValueBackgroundColor() => AppColor.PaleGray;
        /// <summary>
        /// PaleBlue serves both control backgrounds and separators.
        /// </summary>
        protected override Color GetControlBackgroundColor() => AppColor.PaleBlue;
        protected override Color GetSecondaryButtonActiveTextColor() => AppColor.DeepSkyBlue;
        protected override Color GetSearchBarColor() => AppColor.PaleGray;
        protected override Color GetSearchBarTextColor() => AppColor.Navy;
        protected override Color GetSearchBarImagesColor() => AppColor.BlueGray;
        protected override Color GetBottomSheetBackgroundColor() => AppColor.White;
        protected override Color GetPrimaryButtonDisabledTextColor() => AppColor.BlueGray;
        /// <summary>
        /// BlueGray is reused for secondary labels, search bar icons and disabled primary button
        /// text, while CloudyBlue covers both editor placeholders.
        /// </summary>
        protected override Color GetSecondaryLabelTextColor() => AppColor.BlueGray;
        protected override Color GetSeparatorBoxViewColor() => AppColor.PaleBlue;
        protected override Color GetEditorPlaceholderColor() => AppColor.CloudyBlue;
        protected override Color GetChatEditorBackgroundColor() => AppColor.PaleGray;
        protected override Color GetChatEditorPlaceholderColor() => AppColor.CloudyBlue;
    }
}
