/*
 * Builds one report row whose labels, marker visibility and tap command all come from bindings on
 * the row's binding context, so the view keeps no state of its own.
 */
using SoltaRia.ViewModels.Reports;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A report row (binding context: a BaseReportItemViewModel): its date, description and an unseen
    /// marker; a tap runs the item's TapCommand with the item.
    /// </summary>
    public class ReportItemView : ContentView
    {
        public ReportItemView()
        {
            var dateLabel = new Label { FontSize = AppFontSize.Body, FontFamily = AppFontFamily.OBMENOSansMedium, TextColor = AppColor.Navy };
            // Shown as a two-digit day, the full month name and a four-digit year.
            dateLabel.SetBinding(Label.TextProperty, nameof(BaseReportItemViewModel.Date), stringFormat: "{0:dd MMMM yyyy}");
            var descriptionLabel = new Label
            {
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            descriptionLabel.SetBinding(Label.TextProperty, nameof(BaseReportItemViewModel.Description));
            var unseenMark = new BoxView
            {
                Color = AppColor.CherryRed,
                CornerRadius = 4,
                WidthRequest = 8,
                HeightRequest = 8,
                VerticalOptions = LayoutOptions.Center
            };
            // Bound to IsSeen through BoolToNegativeConverter rather than directly, so the dot's
            // visibility is the converter's result for IsSeen.
            unseenMark.SetBinding(IsVisibleProperty, nameof(BaseReportItemViewModel.IsSeen), converter: new Converters.BoolToNegativeConverter());

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(BaseReportItemViewModel.TapCommand));
            // Binding the parameter to "." passes the whole item, so the item's TapCommand
            // receives its own view model.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            // The recognizer sits on the outer stack, so taps on the divider strip count too; the
            // divider is inset only on the left.
            Content = new StackLayout
            {
                Spacing = 0,
                GestureRecognizers = { tap },
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(16, 12),
                        Spacing = 12,
                        Children =
                        {
                            new StackLayout { Spacing = 4, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { dateLabel, descriptionLabel } },
                            unseenMark
                        }
                    },
                    new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue, Margin = new Thickness(16, 0, 0, 0) }
                }
            };
        }
    }
}
