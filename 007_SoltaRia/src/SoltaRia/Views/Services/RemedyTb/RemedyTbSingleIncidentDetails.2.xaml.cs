using SoltaRia.Resources;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.RemedyTb;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    public partial class RemedyTbSingleIncidentDetails : BasePage
    {
        /// <summary>
        /// Every binding is a string path resolved against the inherited BindingContext, so a
        /// renamed view model property fails silently and leaves its label empty.
        /// </summary>
        private View CreateIncidentDetailsView()
        {
            var incidentNumberLabel = new Label();
            incidentNumberLabel.SetBinding(Label.TextProperty, "Incident.IncidentNumber");

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, "Incident.Status");

            var priorityLabel = new Label();
            priorityLabel.SetBinding(Label.TextProperty, "Incident.Priority");

            var createDateLabel = new Label();
            // These dates and times bind to view model properties rather than Incident fields.
            createDateLabel.SetBinding(Label.TextProperty, "CreateDate");

            var deadlineLabel = new Label();
            deadlineLabel.SetBinding(Label.TextProperty, "Deadline");

            var timeLeftLabel = new Label();
            timeLeftLabel.SetBinding(Label.TextProperty, "TimeLeft");

            var resolutionTimeLabel = new Label();
            resolutionTimeLabel.SetBinding(Label.TextProperty, "ResolutionTime");

            var parentIncidentLabel = new Label();
            parentIncidentLabel.SetBinding(Label.TextProperty, "Incident.ParentIncidentNumber");
            var parentIncidentTap = new TapGestureRecognizer();
            // If no command is bound, tapping the parent number does nothing.
            parentIncidentTap.SetBinding(TapGestureRecognizer.CommandProperty, "ParentIncidentTapCommand");
            parentIncidentLabel.GestureRecognizers.Add(parentIncidentTap);

            var regionLabel = new Label();
            regionLabel.SetBinding(Label.TextProperty, "Incident.Region");

            var roamingRegionLabel = new Label();
            roamingRegionLabel.SetBinding(Label.TextProperty, "Incident.RoamingRegion");

            var clientInfoLabel = new Label();
            clientInfoLabel.SetBinding(Label.TextProperty, "Incident.ClientInfo");

            var clientTypeLabel = new Label();
            clientTypeLabel.SetBinding(Label.TextProperty, "Incident.ClientType");

            var b2bSegmentLabel = new Label();
            b2bSegmentLabel.SetBinding(Label.TextProperty, "Incident.B2BSegment");

            var businessDescriptionSection = new StackLayout();
            // Compares against null only, so the section hides when there is no description; an
            // empty string still shows it, with nothing in it.
            var emptyDescriptionTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("Incident.BusinessDescription"),
                Value = null
            };
            emptyDescriptionTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            businessDescriptionSection.Triggers.Add(emptyDescriptionTrigger);

            // Both labels bind the same text; this one is cut to three lines with an ellipsis for
            // the collapsed state.
            var collapsedDescriptionLabel = new Label { MaxLines = 3, LineBreakMode = LineBreakMode.TailTruncation };
            collapsedDescriptionLabel.SetBinding(Label.TextProperty, "Incident.BusinessDescription");
            // The inverted binding keeps exactly one of the two description labels visible for any
            // value of IsBusinessDescriptionExpanded.
            collapsedDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusinessDescriptionExpanded", converter: new InvertedBoolConverter()));

            var expandedDescriptionLabel = new Label();
            expandedDescriptionLabel.SetBinding(Label.TextProperty, "Incident.BusinessDescription");
            expandedDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, "IsBusinessDescriptionExpanded");

            var expandDescriptionTap = new TapGestureRecognizer();
            expandDescriptionTap.SetBinding(TapGestureRecognizer.CommandProperty, "ExpandBusinessDescriptionCommand");
            // The tap sits on the whole section, so tapping either label runs the command.
            businessDescriptionSection.GestureRecognizers.Add(expandDescriptionTap);

            businessDescriptionSection.Children.Add(collapsedDescriptionLabel);
            businessDescriptionSection.Children.Add(expandedDescriptionLabel);

            var commentUpdatingIndicator = new ActivityIndicator();
            commentUpdatingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsCommentUpdating");

            var latestCommentLabel = new Label();
            // While LatestComment is null, both comment labels show no text.
            latestCommentLabel.SetBinding(Label.TextProperty, "LatestComment.Description");

            var latestCommentSubmitterLabel = new Label();
            latestCommentSubmitterLabel.SetBinding(Label.TextProperty, "LatestComment.Submitter");

            // Children are stacked top to bottom in this order.
            return new StackLayout
            {
                Children =
                {
                    incidentNumberLabel,
                    statusLabel,
                    priorityLabel,
                    createDateLabel,
                    deadlineLabel,
                    timeLeftLabel,
                    resolutionTimeLabel,
                    parentIncidentLabel,
                    regionLabel,
                    roamingRegionLabel,
                    clientInfoLabel,
                    clientTypeLabel,
                    b2bSegmentLabel,
                    businessDescriptionSection,
                    commentUpdatingIndicator,
                    latestCommentLabel,
                    latestCommentSubmitterLabel
                }
            };
        }
    }
}
