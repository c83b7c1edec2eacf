using DataModel.Responses.RemedyTb;
using Extensions.DateTimeExtensions;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.RemedyTb;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbSingleIncidentDetails : BasePage
    {
        private View CreateLatestCommentView()
        {
            var submitterLabel = new Label { FontAttributes = FontAttributes.Bold };
            // These paths resolve against the page's binding context, so they need a LatestComment
            // property there. If LatestComment is null, the labels stay empty.
            submitterLabel.SetBinding(Label.TextProperty, "LatestComment.Submitter");

            var collapsedDescriptionLabel = new Label
            {
                MaxLines = 3,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            collapsedDescriptionLabel.SetBinding(Label.TextProperty, "LatestComment.Description");
            // The two description labels share one text binding and show opposite states of
            // IsLatestCommentExpanded, so exactly one is visible at a time. The collapsed one cuts
            // off after three lines with an ellipsis.
            collapsedDescriptionLabel.SetBinding(IsVisibleProperty, "IsLatestCommentExpanded", converter: new InvertedBoolConverter());

            var expandedDescriptionLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            expandedDescriptionLabel.SetBinding(Label.TextProperty, "LatestComment.Description");
            expandedDescriptionLabel.SetBinding(IsVisibleProperty, "IsLatestCommentExpanded");

            var commentLayout = new StackLayout
            {
                Children = { submitterLabel, collapsedDescriptionLabel, expandedDescriptionLabel }
            };

            // The tap is attached to the whole comment block, author included, so touching
            // anywhere on it runs ExpandLatestCommentCommand. Whether a second tap collapses it
            // again is up to that command.
            var expandGesture = new TapGestureRecognizer();
            expandGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ExpandLatestCommentCommand");
            commentLayout.GestureRecognizers.Add(expandGesture);

            var workDetailsButton = new Button { Text = "Work details" };
            workDetailsButton.SetBinding(Button.CommandProperty, "ShowWorkDetailsCommand");

            return new StackLayout
            {
                Children = { commentLayout, workDetailsButton }
            };
        }

        private View CreateIncidentDetailsView()
        {
            return new StackLayout
            {
                Children =
                {
                    CreateDetailRow("Service", "Incident.Service"),
                    CreateDetailRow("Declared fault", "Incident.DeclaredFault"),
                    CreateDetailRow("Cause", "Incident.Cause"),
                    CreateDetailRow("Solution", "Incident.Solution"),
                    CreateDetailRow("Performer", "Incident.PerformerLogin"),
                    CreateDetailRow("Performer group", "Incident.PerformerGroup"),
                    CreateDetailRow("Controller", "Incident.ControllerLogin")
                }
            };
        }

        /// <summary>
        /// The path is relative to the binding context, for example "Incident.Cause".
        /// </summary>
        private static View CreateDetailRow(string title, string path)
        {
            var valueLabel = new Label();
            valueLabel.SetBinding(Label.TextProperty, path);

            var row = new StackLayout
            {
                Children =
                {
                    new Label { Text = title, FontAttributes = FontAttributes.Bold },
                    valueLabel
                }
            };
            // Hides the whole row, title included, while the bound value is null or empty, so
            // unset incident fields leave no bare headings. The visibility binding uses the same
            // path as the value label.
            row.SetBinding(IsVisibleProperty, path, converter: new IsNotNullOrEmptyConverter());
            return row;
        }
    }
}
