/*
 * Holds the resource keys for colours used by labels, the navigation bar, the search bar, buttons,
 * the bottom sheet, separators, editors and the chat editor. Each value is the constant's name in
 * Pascal case; for example, MAIN_BACKGROUND_COLOR maps to "MainBackgroundColor". A key here has to
 * stay identical to the key of the resource it looks up.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class StylesConstants
    {
        public const string LABEL_TEXT_COLOR = "LabelTextColor";

        public const string NAV_BAR_BACKGROUND_COLOR = "NavBarBackgroundColor";

        public const string NAV_BAR_BACK_ICON_COLOR = "NavBarBackIconColor";

        public const string MAIN_BACKGROUND_COLOR = "MainBackgroundColor";

        public const string MULTI_PICKER_VALUE_BACKGROUND_COLOR = "MultiPickerValueBackgroundColor";

        public const string CONTROL_BACKGROUND_COLOR = "ControlBackgroundColor";

        public const string PRIMARY_BUTTON_DISABLED_TEXT_COLOR = "PrimaryButtonDisabledTextColor";

        public const string SECONDARY_BUTTON_ACTIVE_TEXT_COLOR = "SecondaryButtonActiveTextColor";

        public const string SEARCH_BAR_COLOR = "SearchBarColor";

        public const string SEARCH_BAR_TEXT_COLOR = "SearchBarTextColor";

        public const string SEARCH_BAR_IMAGES_COLOR = "SearchBarImagesColor";

        public const string BOTTOM_SHEET_BACKGROUND_COLOR = "BottomSheetBackgroundColor";

        public const string SECONDARY_LABEL_TEXT_COLOR = "SecondaryLabelTextColor";

        /// <summary>
        /// The key keeps the capital V in BoxView, so the value reads "SeparatorBoxViewColor".
        /// </summary>
        public const string SEPARATOR_BOXVIEW_COLOR = "SeparatorBoxViewColor";

        public const string EDITOR_PLACEHOLDER_COLOR = "EditorPlaceholderColor";

        public const string CHAT_EDITOR_BACKGROUND_COLOR = "ChatEditorBackgroundColor";

        public const string CHAT_EDITOR_PLACEHOLDER_COLOR = "ChatEditorPlaceholderColor";
    }
}
