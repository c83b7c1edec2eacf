/*
 * Holds a single string value for a picker field, passing the header and placeholder to the base
 * view model.
 */
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerFields
{
    public class SingleModernPickerFieldViewModel : BaseModernPickerFieldViewModel
    {
        public SingleModernPickerFieldViewModel(string header, string placeholder) : base(header, placeholder)
        {
        }

        /// <summary>
        /// Fody weaves property-change notification into this setter, so bound views see each new
        /// Value.
        /// </summary>
        [Reactive]
        public string Value { get; set; }
    }
}
