/*
 * Chooses the view used to show each new-request form field by reading the field type from its
 * FieldItemViewModel. The constructor builds one DataTemplate per field kind in advance, and
 * OnSelectTemplate returns one of these cached instances, so all fields of the same kind share a
 * template. Any item that is not a FieldItemViewModel gets no template, and the mismatch is logged
 * when a debugger service is set.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Services.NewRequest;
using SoltaRia.Views.Common;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.NewRequest
{
    public class FieldsTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is created once and reused for every matching item, while its factory
        /// builds a new view each time a field is shown.
        /// </summary>
        private readonly DataTemplate _entryFieldTemplate;
        private readonly DataTemplate _editorFieldTemplate;
        private readonly DataTemplate _datePickerFieldTemplate;
        private readonly DataTemplate _pickerFieldTemplate;
        private readonly DataTemplate _checkboxFieldTemplate;
        private readonly DataTemplate _autocompleteFieldTemplate;
        private readonly DataTemplate _fileFieldTemplate;
        private readonly DataTemplate _qrFieldTemplate;
        private readonly DataTemplate _multiselectFieldTemplate;
        /// <summary>
        /// Optional; when it is null, unsupported items are still rejected but nothing is logged.
        /// </summary>
        public IDebuggerService DebuggerService { get; set; }
        public FieldsTemplateSelector()
        {
            _entryFieldTemplate = new DataTemplate(() => new EntryFieldView());
            _editorFieldTemplate = new DataTemplate(() => new EditorFieldView());
            _pickerFieldTemplate = new DataTemplate(() => new PickerFieldView());
            _datePickerFieldTemplate = new DataTemplate(() => new DatePickerFieldView());
            _checkboxFieldTemplate = new DataTemplate(() => new CheckboxFieldView());
            _autocompleteFieldTemplate = new DataTemplate(() => new AutocompleteFieldView());
            _fileFieldTemplate = new DataTemplate(() => new FileFieldView());
            _qrFieldTemplate = new DataTemplate(() => new QRFieldView());
            _multiselectFieldTemplate = new DataTemplate(() => new MultiselectFieldView());
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (!(item is FieldItemViewModel vm))
            {
                // For a null item, the null-conditional calls leave the type name empty rather
                // than throwing.
                DebuggerService?.Log(new NotSupportedException($"{item?.GetType()?.FullName} not supported by {GetType()}"), nameof(OnSelectTemplate));
                return null;
            }
            // Any field type value not listed below falls through to the plain entry view, so a
            // new enum member shows as an entry until it gets its own case.
            return vm.FieldType switch
            {
                NewRequestFieldType.Editor => _editorFieldTemplate,
                NewRequestFieldType.DatePicker => _datePickerFieldTemplate,
                NewRequestFieldType.Checkbox => _checkboxFieldTemplate,
                NewRequestFieldType.Picker => _pickerFieldTemplate,
                NewRequestFieldType.Autocomplete => _autocompleteFieldTemplate,
                NewRequestFieldType.File => _fileFieldTemplate,
                NewRequestFieldType.QR => _qrFieldTemplate,
                NewRequestFieldType.Multiselect => _multiselectFieldTemplate,
                _ => _entryFieldTemplate
            };
        }
    }
}
