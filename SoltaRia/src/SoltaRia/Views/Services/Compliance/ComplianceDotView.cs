/*
 * Draws a bullet line in code: a 6-pixel navy BoxView with corner radius 3, which makes it a
 * circle, beside a label that fills the remaining width. Description reaches the label through its
 * change callback, which sets Text directly instead of using a binding.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Compliance
{
    /// <summary>
    /// A bullet point: a dot before the Description text.
    /// </summary>
    public class ComplianceDotView : ContentView
    {
        private readonly Label _descriptionLabel;

        /// <summary>
        /// The callback can use _descriptionLabel because the constructor creates the label before
        /// any value can be set on the instance.
        /// </summary>
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
            nameof(Description), typeof(string), typeof(ComplianceDotView),
            propertyChanged: (b, o, n) => ((ComplianceDotView)b)._descriptionLabel.Text = (string)n);

        public ComplianceDotView()
        {
            _descriptionLabel = new Label { FontSize = AppFontSize.Body, TextColor = AppColor.Navy, HorizontalOptions = LayoutOptions.FillAndExpand };
            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 12,
                Children =
                {
                    new BoxView
                    {
                        // The dot is anchored to the top with an 8-pixel top margin, so it stays
                        // beside the first line of text when a long description wraps.
                        Color = AppColor.Navy,
                        CornerRadius = 3,
                        WidthRequest = 6,
                        HeightRequest = 6,
                        VerticalOptions = LayoutOptions.Start,
                        Margin = new Thickness(0, 8, 0, 0)
                    },
                    _descriptionLabel
                }
            };
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }
    }
}
