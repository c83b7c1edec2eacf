/*
 * Chooses the view for each picker option from its view model's option type, building one
 * DataTemplate per type on first use and reusing it afterwards.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions;
using System;
using Xamarin.Forms;

namespace SoltaRia.Views.Common.ModernPicker.ModernPickerOptions
{
    public class ModernPickerOptionTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _staticPickerOptionTemplate;
        private DataTemplate _searchablePickerOptionTemplate;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var modernPickerOptionViewModel = item as IModernPickerOptionViewModel;

            // A null item, an item that is not an option view model, or any other option type
            // matches no case and falls through to the exception.
            switch (modernPickerOptionViewModel?.OptionType)
            {
                case ModernPickerOptionType.Static:
                    // The ?? makes the template get built only once.
                    return _staticPickerOptionTemplate ?? (_staticPickerOptionTemplate = new DataTemplate(typeof(StaticModernPickerOptionView)));
                case ModernPickerOptionType.Searchable:
                    return _searchablePickerOptionTemplate ?? (_searchablePickerOptionTemplate = new DataTemplate(typeof(SearchableModernPickerOptionView)));
            }

            // Passes "item" as the message, not as the parameter name.
            throw new ArgumentException(nameof(item));
        }
    }
}
