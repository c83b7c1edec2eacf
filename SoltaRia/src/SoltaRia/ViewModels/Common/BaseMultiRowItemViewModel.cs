using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// Item that is shown either as a full-width row or as one cell of a multi-row (several items side by side) row;
    /// the narrower cell uses smaller paddings.
    /// </summary>
    public abstract class BaseMultiRowItemViewModel : BaseViewModel
    {
        private bool _isMultiRowView;

        public bool IsMultiRowView
        {
            get => _isMultiRowView;
            set => SetProperty(ref _isMultiRowView, value, onChanged: () => OnPropertyChanged(nameof(ItemPadding)));
        }

        /// <summary>
        /// Paddings of the item's content: 8 at the sides in a multi-row cell, 16 in a full row.
        /// </summary>
        public virtual Thickness ItemPadding => IsMultiRowView
                                                    ? new Thickness(8, 12)
                                                    : new Thickness(16, 12);

        /// <summary>
        /// Width (and height) of the item's image.
        /// </summary>
        public virtual double ImageSrcWidth => 40;
    }
}
