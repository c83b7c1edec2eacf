/*
 * Wraps one discount response for a list cell, passing its fields through. It also exposes layout
 * values that switch between single-row and multi-row presentation. The paddings, image column
 * width and separator margin all derive from IsMultiRowView, and the OnPropertyChanged override
 * re-announces them whenever that flag changes.
 */
using System;
using System.Windows.Input;
using DataModel.Sales;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.News
{
    /// <summary>
    /// One discount offer: banner, title and cities; shown alone or three in a row.
    /// </summary>
    public class DiscountItemViewModel : BaseMultiRowItemViewModel
    {
        private readonly DiscountResponse _discount;

        public DiscountItemViewModel(DiscountResponse discount, ICommand tapCommand = null)
        {
            _discount = discount;
            TapCommand = tapCommand;
        }

        public ICommand TapCommand { get; set; }

        public string Id => _discount.Id;

        public string Title => _discount.Title;

        /// <summary>
        /// The cell's text under the cities is the offer's title.
        /// </summary>
        public string Description => _discount.Title;

        public string Category => _discount.Category;

        public string Type => _discount.Type;

        public string Cities => _discount.Cities;

        public string BannerUrl => _discount.BannerUrl;

        /// <summary>
        /// A null or empty banner gives no image. Otherwise the URL text is parsed as a Uri on
        /// every read.
        /// </summary>
        public ImageSource ImageSource => string.IsNullOrEmpty(BannerUrl) ? null : ImageSource.FromUri(new Uri(BannerUrl));

        public Thickness ImageSrcPadding => IsMultiRowView
                                                ? new Thickness(8, 12, 12, 12)
                                                : new Thickness(16, 12, 12, 12);

        public Thickness ContentPadding => IsMultiRowView
                                               ? new Thickness(0, 12, 8, 12)
                                               : new Thickness(0, 12, 16, 12);

        /// <summary>
        /// Example: an ImageSrcWidth of 40 in single-row view gives 40 + 16 + 12 = 68. Multi-row
        /// view gives 40 + 8 + 12 = 60.
        /// </summary>
        public GridLength ImageSrcColumnWidth => ImageSrcWidth + ImageSrcPadding.HorizontalThickness;

        /// <summary>
        /// The separator starts under the text column.
        /// </summary>
        public Thickness SeparatorMargin => new Thickness(ImageSrcColumnWidth.Value + ContentPadding.Left, 0, IsMultiRowView ? 0 : 16, 0);

        /// <summary>
        /// Each IsMultiRowView change re-raises the four layout properties that depend on it. Those
        /// raises re-enter this override with other names, so they do not recurse further.
        /// </summary>
        public override void OnPropertyChanged(string propertyName = "")
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsMultiRowView))
            {
                OnPropertyChanged(nameof(ImageSrcPadding));
                OnPropertyChanged(nameof(ContentPadding));
                OnPropertyChanged(nameof(ImageSrcColumnWidth));
                OnPropertyChanged(nameof(SeparatorMargin));
            }
        }
    }
}
