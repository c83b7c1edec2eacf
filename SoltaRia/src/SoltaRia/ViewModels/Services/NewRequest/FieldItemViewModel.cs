using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using DataModel.HelpDesk;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.NewRequest
{
    /// <summary>
    /// One field of a new help desk request: its template field, the entered value and, for pickers, the
    /// possible values (the field's Example, one per line).
    /// </summary>
    public class FieldItemViewModel : BaseViewModel
    {
        private string _fieldValue;
        private bool _isVisible = true;
        private IEnumerable<string> _possibleValuesCollection;
        private int _selectedPossibleValueIndex = -1;
        private ICommand _tapCommand;
        private UploadedFileModel _file;
        private bool _isFieldCheckboxToggled;
        private DateTime _selectedDate = DateTime.Today;

        public FieldItemViewModel(TemplateField field)
        {
            Field = field;
            FieldType = field.GetFieldType();
            _possibleValuesCollection = field?.Field?.Example?.GetCollectionFromExample()?.ToList();
            _fieldValue = field?.Field?.DefaultValue;
            ToggleCheckboxCommand = new Command(() => IsFieldCheckboxToggled = !IsFieldCheckboxToggled);
        }

        #region -- Public properties --

        public TemplateField Field { get; }

        public NewRequestFieldType FieldType { get; }

        public string EmptyFieldPlaceholder { get; set; }

        public string FieldValue
        {
            get => _fieldValue;
            set => SetProperty(ref _fieldValue, value, onChanged: () =>
            {
                OnPropertyChanged(nameof(IsCorrect));
                OnPropertyChanged(nameof(PickerFieldTextColor));
            });
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        public IEnumerable<string> PossibleValuesCollection
        {
            get => _possibleValuesCollection;
            set => SetProperty(ref _possibleValuesCollection, value);
        }

        /// <summary>
        /// -1 when nothing is picked.
        /// </summary>
        public int SelectedPossibleValueIndex
        {
            get => _selectedPossibleValueIndex;
            set => SetProperty(ref _selectedPossibleValueIndex, value);
        }

        public ICommand TapCommand
        {
            get => _tapCommand;
            set => SetProperty(ref _tapCommand, value);
        }

        public ICommand OpenUrlCommand { get; set; }

        public UploadedFileModel File
        {
            get => _file;
            set => SetProperty(ref _file, value, onChanged: () =>
            {
                FieldValue = value?.Filename;
                OnPropertyChanged(nameof(HasDocChosen));
                OnPropertyChanged(nameof(DocName));
                OnPropertyChanged(nameof(DocExtSize));
            });
        }

        public bool HasDocChosen => File != null;

        public string DocName => File?.Filename;

        /// <summary>
        /// Extension and size of the chosen file, e.g. "PDF 2.4 Мб".
        /// </summary>
        public string DocExtSize => File is null
            ? null
            : $"{System.IO.Path.GetExtension(File.Filename ?? string.Empty).Replace(".", string.Empty).ToUpperInvariant()} {(File.Size > 0 ? FilePickerViewModel.DisplayBytes(File.Size) : string.Empty)}".Trim();

        public bool IsFieldCheckboxToggled
        {
            get => _isFieldCheckboxToggled;
            set => SetProperty(ref _isFieldCheckboxToggled, value);
        }

        public ICommand ToggleCheckboxCommand { get; }

        /// <summary>
        /// The field name, with a red asterisk for a required field.
        /// </summary>
        public FormattedString FieldFormattedTitle
        {
            get
            {
                var title = new FormattedString();
                title.Spans.Add(new Span { Text = Field?.Field?.Name });
                if (Field?.Field?.IsRequired == true)
                    title.Spans.Add(new Span { Text = " *", TextColor = AppColor.CherryRed });

                return title;
            }
        }

        public bool FieldHasDescription => !string.IsNullOrWhiteSpace(Field?.Field?.Description);

        /// <summary>
        /// Fields filled from the requester's profile are shown but not edited.
        /// </summary>
        public bool FieldIsEditable => FieldType switch
        {
            NewRequestFieldType.ContactInformation or NewRequestFieldType.Boss or NewRequestFieldType.BossWithoutChange
                or NewRequestFieldType.DepartmentManager or NewRequestFieldType.UserMainDepartment
                or NewRequestFieldType.UserDepartment => false,
            _ => Field?.Field?.Type?.IsHidden != true
        };

        /// <summary>
        /// A picker with no value (or the placeholder) shows its text dimmed.
        /// </summary>
        public Color PickerFieldTextColor =>
            string.IsNullOrEmpty(FieldValue) || FieldValue == EmptyFieldPlaceholder ? AppColor.BlueGray : AppColor.Navy;

        public Color TapRippleEffectColor => AppColor.RippleEffectBlack;

        public DateTime SelectedDate
        {
            get => _selectedDate;
            set => SetProperty(ref _selectedDate, value);
        }

        /// <summary>
        /// False when a required field has no value (a checkbox is sent ticked or not), or a value is entered that does not match the field's validation pattern.
        /// </summary>
        public bool IsCorrect =>
            string.IsNullOrEmpty(FieldValue) ? Field?.Field?.IsRequired != true || FieldType == NewRequestFieldType.Checkbox :
            string.IsNullOrEmpty(Field?.Field?.ValidationPattern) ||
            Regex.IsMatch(FieldValue, Field.Field.ValidationPattern);

        #endregion
    }
}
