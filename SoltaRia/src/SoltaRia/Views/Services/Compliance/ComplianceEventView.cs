/*
 * Builds a rounded pale-grey card in code for one compliance event. Its binding context is the
 * event itself, shown as a medium-weight title above a secondary date line. The tap recognizer is
 * on the whole frame.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Compliance
{
    /// <summary>
    /// An event card (binding context: a ComplianceEventViewModel): its title and start date; a tap runs
    /// the event's EventTapCommand with the event.
    /// </summary>
    public class ComplianceEventView : ContentView
    {
        public ComplianceEventView()
        {
            var titleLabel = new Label { FontSize = AppFontSize.Body, FontFamily = AppFontFamily.OBMENOSansMedium, TextColor = AppColor.Navy };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            var dateLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            // Shows StartDate as a two-digit day, the full month name in the current culture and a
            // four-digit year.
            dateLabel.SetBinding(Label.TextProperty, "StartDate", stringFormat: "{0:dd MMMM yyyy}");

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "EventTapCommand");
            // Path "." passes the event object itself, so the EventTapCommand receives the card's
            // own event.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            Content = new Frame
            {
                HasShadow = false,
                CornerRadius = 16,
                Padding = new Thickness(16, 12),
                BackgroundColor = AppColor.PaleGray,
                GestureRecognizers = { tap },
                Content = new StackLayout { Spacing = 4, Children = { titleLabel, dateLabel } }
            };
        }
    }
}
