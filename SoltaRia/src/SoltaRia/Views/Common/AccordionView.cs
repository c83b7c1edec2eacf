/*
 * A titled section that opens and closes its content when the title row is tapped. The title
 * label, arrow and content holder are built once in the constructor. The bindable properties push
 * their values into these views from propertyChanged callbacks. IsExpanded is the only state, and
 * UpdateExpanded turns it into the content's visibility and the arrow's angle. Any XAML child
 * becomes AccordionContent and is placed inside the holder.
 */
using SoltaRia.ViewControls.Extended;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled section whose content (AccordionContent, the XAML child) opens and closes on a tap on the
    /// title; it starts closed.
    /// </summary>
    [ContentProperty(nameof(AccordionContent))]
    public class AccordionView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly ExtendedSvgCachedImage _arrow;
        private readonly ContentView _contentHolder;

        #region -- Bindable properties --

        /// <summary>
        /// The default is null and no callback runs for it, so the title label starts empty until
        /// Title is set.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(AccordionView),
            propertyChanged: (b, o, n) => ((AccordionView)b)._titleLabel.Text = (string)n);

        /// <summary>
        /// propertyChanged does not run for the default value, so the constructor also gives the
        /// label the same Body size.
        /// </summary>
        public static readonly BindableProperty TitleFontSizeProperty = BindableProperty.Create(
            nameof(TitleFontSize), typeof(double), typeof(AccordionView), AppFontSize.Body,
            propertyChanged: (b, o, n) => ((AccordionView)b)._titleLabel.FontSize = (double)n);

        /// <summary>
        /// Visibility is switched on the holder, not on the content view, so the content's own
        /// IsVisible is left alone.
        /// </summary>
        public static readonly BindableProperty AccordionContentProperty = BindableProperty.Create(
            nameof(AccordionContent), typeof(View), typeof(AccordionView),
            propertyChanged: (b, o, n) => ((AccordionView)b)._contentHolder.Content = (View)n);

        /// <summary>
        /// Two-way, so toggling by tap writes back to a bound source. The default false means the
        /// section starts closed.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
            nameof(IsExpanded), typeof(bool), typeof(AccordionView), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((AccordionView)b).UpdateExpanded());

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public double TitleFontSize
        {
            get => (double)GetValue(TitleFontSizeProperty);
            set => SetValue(TitleFontSizeProperty, value);
        }

        public View AccordionContent
        {
            get => (View)GetValue(AccordionContentProperty);
            set => SetValue(AccordionContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        #endregion

        public AccordionView()
        {
            _titleLabel = new Label
            {
                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                TextColor = AppColor.Navy,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            _arrow = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcChevronRight,
                TintColor = AppColor.BlueGray,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };
            _contentHolder = new ContentView();

            var tap = new TapGestureRecognizer();
            // Only the header row carries the recognizer, so taps inside the opened content do not
            // close it.
            tap.Tapped += (sender, args) => IsExpanded = !IsExpanded;
            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(16, 12),
                Children = { _titleLabel, _arrow },
                GestureRecognizers = { tap }
            };

            // Spacing 0 keeps the content directly under the header, with no gap when it opens.
            Content = new StackLayout { Spacing = 0, Children = { header, _contentHolder } };
            // Needed because propertyChanged does not fire for the default false, so without this
            // call the arrow and holder would not show the closed state.
            UpdateExpanded();
        }

        /// <summary>
        /// Example: when IsExpanded is true, the holder is visible and the right chevron is rotated
        /// 90 degrees. When it is false, the holder is hidden and the chevron is at 0.
        /// </summary>
        private void UpdateExpanded()
        {
            _contentHolder.IsVisible = IsExpanded;
            _arrow.Rotation = IsExpanded ? 90 : 0;
        }
    }
}
