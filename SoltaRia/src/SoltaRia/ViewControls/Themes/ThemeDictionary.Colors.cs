/*
 * Declares the colours a theme must supply, one abstract getter for each control role, such as
 * label text, the navigation bar, the search bar, the editors and the bottom sheet. Every concrete
 * theme dictionary derived from this class has to implement all of them, so adding a getter here
 * requires an implementation in each theme.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Themes
{
    public abstract partial class ThemeDictionary
    {
        #region -- Theme colours --

        /// <summary>
        /// The getters are protected, so only the dictionary and its subclasses call them.
        /// </summary>
        protected abstract Color GetLabelTextColor();

        protected abstract Color GetNavBarBackgroundColor();

        protected abstract Color GetNavBarBackIconColor();

        protected abstract Color GetMainBackgroundColor();

        protected abstract Color GetMultiPickerValueBackgroundColor();

        protected abstract Color GetControlBackgroundColor();

        protected abstract Color GetSecondaryButtonActiveTextColor();

        protected abstract Color GetSearchBarColor();

        protected abstract Color GetSearchBarTextColor();

        protected abstract Color GetSearchBarImagesColor();

        protected abstract Color GetBottomSheetBackgroundColor();

        protected abstract Color GetPrimaryButtonDisabledTextColor();

        protected abstract Color GetSecondaryLabelTextColor();

        protected abstract Color GetSeparatorBoxViewColor();

        protected abstract Color GetEditorPlaceholderColor();

        protected abstract Color GetChatEditorBackgroundColor();

        protected abstract Color GetChatEditorPlaceholderColor();
        #endregion
    }
}
