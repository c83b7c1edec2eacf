/*
 * Builds a list cell that stacks a rounded banner image, a title and an optional description.
 * Image, Title and Description share one static Update callback that re-reads all three and hides
 * the image or the description when there is nothing to show. The constructor calls it once so the
 * defaults take effect. A tap anywhere on the cell runs TapCommand with TapParameter when the
 * command allows it.
 */
using System.Windows.Input;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A feed list row: banner image, title and description; a tap runs TapCommand with TapParameter.
    /// </summary>
    public class FeedItemViewCell : ViewCell
    {
        private readonly CachedImage _image;
        private readonly Label _titleLabel;
        private readonly Label _descriptionLabel;

        #region -- Bindable properties --

        /// <summary>
        /// Update ignores the old and new values and re-reads every property, so one callback
        /// serves all three properties as well as the constructor.
        /// </summary>
        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            nameof(Image), typeof(ImageSource), typeof(FeedItemViewCell), propertyChanged: Update);

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(FeedItemViewCell), propertyChanged: Update);

        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
            nameof(Description), typeof(string), typeof(FeedItemViewCell), propertyChanged: Update);

        /// <summary>
        /// TapCommand and TapParameter have no callbacks, because the tap handler reads both at tap
        /// time.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(FeedItemViewCell));

        public static readonly BindableProperty TapParameterProperty = BindableProperty.Create(
            nameof(TapParameter), typeof(object), typeof(FeedItemViewCell));

        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapParameter
        {
            get => GetValue(TapParameterProperty);
            set => SetValue(TapParameterProperty, value);
        }

        #endregion

        public FeedItemViewCell()
        {
            // AspectFill with a fixed height of 180 units crops the banner to fill its slot, and
            // the Frame below clips it to 12-unit rounded corners.
            _image = new CachedImage { Aspect = Aspect.AspectFill, HeightRequest = 180 };
            _titleLabel = new Label
            {
                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                TextColor = AppColor.Navy,
                MaxLines = 3,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            _descriptionLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };

            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) =>
            {
                // A null TapCommand, or CanExecute(TapParameter) returning false, makes the tap do
                // nothing.
                if (TapCommand?.CanExecute(TapParameter) == true)
                    TapCommand.Execute(TapParameter);
            };

            View = new StackLayout
            {
                Padding = new Thickness(16, 12),
                Spacing = 8,
                GestureRecognizers = { tap },
                Children =
                {
                    new Frame { HasShadow = false, CornerRadius = 12, Padding = 0, IsClippedToBounds = true, Content = _image },
                    _titleLabel,
                    _descriptionLabel
                }
            };
            // All fields are assigned before this call. With null defaults the image and the
            // description start hidden and the title starts empty.
            Update(this, null, null);
        }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var cell = (FeedItemViewCell)bindable;
            cell._image.Source = cell.Image;
            // Hiding a null image removes its 180-unit slot instead of leaving a blank area.
            cell._image.IsVisible = cell.Image != null;
            cell._titleLabel.Text = cell.Title;
            cell._descriptionLabel.Text = cell.Description;
            // An empty description is hidden so that the stack does not leave an extra 8-unit gap
            // for it.
            cell._descriptionLabel.IsVisible = !string.IsNullOrEmpty(cell.Description);
        }
    }
}
