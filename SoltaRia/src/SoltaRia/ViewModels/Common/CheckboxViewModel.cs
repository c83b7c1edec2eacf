/*
 * Holds a titled checkbox's state for binding, with an optional numeric Id. Id and Title are fixed
 * at construction, while IsChecked and IsEnabled stay writable and are assigned through
 * SetProperty.
 */
using SoltaRia.Definitions.Interfaces;
using ReactiveUI;

namespace SoltaRia.ViewModels.Common
{
    public class CheckboxViewModel : BaseViewModel, IChecked
    {
        #region Fields

        private bool _isChecked;
        /// <summary>
        /// Defaults to true, so a box built with the title-only constructor starts enabled and
        /// unchecked, with Id 0.
        /// </summary>
        private bool _isEnabled = true;

        #endregion

        #region ctor

        public CheckboxViewModel(string title)
        {
            Title = title;
        }

        public CheckboxViewModel(string title, int id, bool isChecked, bool isEnabled)
        {
            Title = title;
            Id = id;
            // Assigned through the properties rather than the fields, so the initial values also
            // pass through SetProperty.
            IsChecked = isChecked;
            IsEnabled = isEnabled;
        }

        #endregion

        #region Properties

        public int Id { get; }

        public string Title { get; }

        public bool IsChecked
        {
            get => _isChecked;
            set => this.SetProperty(ref _isChecked, value, nameof(IsChecked), null);
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => this.SetProperty(ref _isEnabled, value, nameof(IsEnabled), null);
        }

        #endregion
    }
}
