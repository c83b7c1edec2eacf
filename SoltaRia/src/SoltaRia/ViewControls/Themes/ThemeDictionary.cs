/*
 * Fills a resource dictionary with named colors as soon as a theme subclass is constructed. Each
 * key takes its value from the Get method of the matching name, so every theme exposes the same
 * set of keys with its own colors.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Themes
{
    public abstract partial class ThemeDictionary : ResourceDictionary
    {
        /// <summary>
        /// The Get methods run while this base constructor executes, before any derived constructor
        /// body, so they must not rely on state set there.
        /// </summary>
        protected ThemeDictionary()
        {
            // Keys are string literals that XAML resource lookups match by name, so renaming one
            // here breaks each reference to it.
            Add("LabelTextColor", GetLabelTextColor());
            Add("NavBarBackgroundColor", GetNavBarBackgroundColor());
            Add("NavBarBackIconColor", GetNavBarBackIconColor());
            Add("MainBackgroundColor", GetMainBackgroundColor());
            Add("MultiPickerValueBackgroundColor", GetMultiPickerValueBackgroundColor());
            Add("ControlBackgroundColor", GetControlBackgroundColor());
            Add("SecondaryButtonActiveTextColor", GetSecondaryButtonActiveTextColor());
            Add("SearchBarColor", GetSearchBarColor());
            Add("SearchBarTextColor", GetSearchBarTextColor());
            Add("SearchBarImagesColor", GetSearchBarImagesColor());
            Add("BottomSheetBackgroundColor", GetBottomSheetBackgroundColor());
            Add("PrimaryButtonDisabledTextColor", GetPrimaryButtonDisabledTextColor());
            Add("SecondaryLabelTextColor", GetSecondaryLabelTextColor());
            Add("SeparatorBoxViewColor", GetSeparatorBoxViewColor());
            Add("EditorPlaceholderColor", GetEditorPlaceholderColor());
            Add("ChatEditorBackgroundColor", GetChatEditorBackgroundColor());
            Add("ChatEditorPlaceholderColor", GetChatEditorPlaceholderColor());
        }
    }
}
