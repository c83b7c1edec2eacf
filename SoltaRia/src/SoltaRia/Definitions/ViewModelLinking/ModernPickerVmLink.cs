/*
 * Bundles the modern picker page's inputs into one immutable object. The constructor's optional
 * parameters supply the defaults: first option selected, tabs shown, and null template and tabs
 * type.
 */
using System.Collections.Generic;
using System.Windows.Input;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions;
using Xamarin.Forms;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Content of the modern picker page: the options (one tab each), texts and the select command. A null
    /// template or tabs type gives the page's defaults.
    /// </summary>
    public class ModernPickerVmLink
    {
        /// <summary>
        /// Only the options, title, button text and select command are required. For example, new
        /// ModernPickerVmLink(options, title, text, command) gives SelectedOptionIndex 0 and
        /// IsTabsVisible true.
        /// </summary>
        public ModernPickerVmLink(
            IReadOnlyList<IModernPickerOptionViewModel> options,
            string pageTitle,
            string buttonText,
            ICommand selectCommand,
            BaseTabsControlType? tabsControlType = null,
            int selectedOptionIndex = 0,
            DataTemplate optionTemplate = null,
            bool isTabsVisible = true)
        {
            Options = options;
            PageTitle = pageTitle;
            ButtonText = buttonText;
            SelectCommand = selectCommand;
            TabsControlType = tabsControlType;
            // The index is stored without a bounds check against Options, so the caller must keep
            // it within the list.
            SelectedOptionIndex = selectedOptionIndex;
            OptionTemplate = optionTemplate;
            IsTabsVisible = isTabsVisible;
        }

        public IReadOnlyList<IModernPickerOptionViewModel> Options { get; }

        public string PageTitle { get; }

        public string ButtonText { get; }

        public ICommand SelectCommand { get; }

        public BaseTabsControlType? TabsControlType { get; }

        public int SelectedOptionIndex { get; }

        public DataTemplate OptionTemplate { get; }

        public bool IsTabsVisible { get; }
    }
}
