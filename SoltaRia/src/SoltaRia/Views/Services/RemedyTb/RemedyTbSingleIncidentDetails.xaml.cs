/*
 * Shows one incident's details in a scroll view whose controls are all created in code and bound
 * by property path to whatever BindingContext the page is given; nothing here sets that context or
 * writes any values. Three sections are stacked: general incident fields, resolution rows, and the
 * latest comment with a work details button. Taps and the button only forward to commands named on
 * the context. Long texts come as collapsed and expanded label pairs whose visibility is driven by
 * a boolean on the context, and resolution rows hide themselves when their value is null or empty.
 */
using System.Reactive;
using AutoMapper;
using TalvoNex.Core;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.RemedyTb;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Converters;
using DataModel.Responses.RemedyTb;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbSingleIncidentDetails : BasePage
    {
        public RemedyTbSingleIncidentDetails()
        {
            // Builds the whole tree at construction; bindings stay empty until a BindingContext is
            // assigned, then every path resolves against it.
            InitializeComponent();
        }

        /// <summary>
        /// The page has no XAML: the incident, its resolution and the latest comment (with the
        /// work details button) are built in code, one under another in a scroll view.
        /// </summary>
        private void InitializeComponent()
        {
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        CreateIncidentDetailsView(),
                        CreateIncidentResolutionDetailsView(),
                        CreateLatestCommentView()
                    }
                }
            };
        }

        /// <summary>
        /// Paths starting with "Incident." resolve through the context's Incident property, so
        /// while Incident is null those labels show nothing.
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
            // CreateDate, Deadline, TimeLeft and ResolutionTime are read from the context itself
            // rather than from Incident, and no StringFormat or converter is given, so they appear
            // in their plain string form.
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
            // The tap passes no command parameter, so ParentIncidentTapCommand must work out the
            // parent from its own state.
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
            // The trigger matches only null, so a null description hides the whole section and its
            // tap, while an empty string leaves it visible.
            var emptyDescriptionTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("Incident.BusinessDescription"),
                Value = null
            };
            emptyDescriptionTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            businessDescriptionSection.Triggers.Add(emptyDescriptionTrigger);

            // Both labels carry the same text; with IsBusinessDescriptionExpanded false the
            // inverted converter shows this three-line, tail-truncated label, and with true only
            // the unlimited label below is shown, so exactly one is visible.
            var collapsedDescriptionLabel = new Label { MaxLines = 3, LineBreakMode = LineBreakMode.TailTruncation };
            collapsedDescriptionLabel.SetBinding(Label.TextProperty, "Incident.BusinessDescription");
            collapsedDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusinessDescriptionExpanded", converter: new InvertedBoolConverter()));

            var expandedDescriptionLabel = new Label();
            expandedDescriptionLabel.SetBinding(Label.TextProperty, "Incident.BusinessDescription");
            expandedDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, "IsBusinessDescriptionExpanded");

            var expandDescriptionTap = new TapGestureRecognizer();
            expandDescriptionTap.SetBinding(TapGestureRecognizer.CommandProperty, "ExpandBusinessDescriptionCommand");
            // The tap is on the section rather than on a label, so it works in either state;
            // whatever ExpandBusinessDescriptionCommand does to IsBusinessDescriptionExpanded
            // decides which label shows.
            businessDescriptionSection.GestureRecognizers.Add(expandDescriptionTap);

            businessDescriptionSection.Children.Add(collapsedDescriptionLabel);
            businessDescriptionSection.Children.Add(expandedDescriptionLabel);

            var commentUpdatingIndicator = new ActivityIndicator();
            // Only IsRunning is bound, so the indicator keeps its place in the layout while
            // stopped.
            commentUpdatingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsCommentUpdating");

            var latestCommentLabel = new Label();
            latestCommentLabel.SetBinding(Label.TextProperty, "LatestComment.Description");

            var latestCommentSubmitterLabel = new Label();
            latestCommentSubmitterLabel.SetBinding(Label.TextProperty, "LatestComment.Submitter");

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

        /// <summary>
        /// Builds the comment block: bold submitter, then the same collapsed and expanded label
        /// pair, driven by IsLatestCommentExpanded.
        /// </summary>
        private View CreateLatestCommentView()
        {
            var submitterLabel = new Label { FontAttributes = FontAttributes.Bold };
            submitterLabel.SetBinding(Label.TextProperty, "LatestComment.Submitter");

            var collapsedDescriptionLabel = new Label
            {
                MaxLines = 3,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            collapsedDescriptionLabel.SetBinding(Label.TextProperty, "LatestComment.Description");
            // IsVisibleProperty here is the one inherited from VisualElement, the same property
            // used with the full name above.
            collapsedDescriptionLabel.SetBinding(IsVisibleProperty, "IsLatestCommentExpanded", converter: new InvertedBoolConverter());

            var expandedDescriptionLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
            expandedDescriptionLabel.SetBinding(Label.TextProperty, "LatestComment.Description");
            expandedDescriptionLabel.SetBinding(IsVisibleProperty, "IsLatestCommentExpanded");

            var commentLayout = new StackLayout
            {
                Children = { submitterLabel, collapsedDescriptionLabel, expandedDescriptionLabel }
            };

            // Attached to the whole comment layout, so tapping the submitter also runs
            // ExpandLatestCommentCommand.
            var expandGesture = new TapGestureRecognizer();
            expandGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ExpandLatestCommentCommand");
            commentLayout.GestureRecognizers.Add(expandGesture);

            var workDetailsButton = new Button { Text = "Work details" };
            // A Xamarin.Forms button follows its command's CanExecute, so it is disabled whenever
            // ShowWorkDetailsCommand reports it cannot run.
            workDetailsButton.SetBinding(Button.CommandProperty, "ShowWorkDetailsCommand");

            return new StackLayout
            {
                Children = { commentLayout, workDetailsButton }
            };
        }

        /// <summary>
        /// Seven title and value rows in fixed order; each one hides itself when its value is
        /// missing, so the section can shrink to nothing.
        /// </summary>
        private View CreateIncidentResolutionDetailsView()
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
        /// The path is used twice: for the value text and for the row's visibility. With
        /// Incident.Cause null or "", the Cause row, title included, is hidden; with "Cable cut" it
        /// shows "Cause" above "Cable cut".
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
            // IsNotNullOrEmptyConverter from the community toolkit turns the bound value into
            // false for null or empty, and each row gets its own converter instance.
            row.SetBinding(IsVisibleProperty, path, converter: new IsNotNullOrEmptyConverter());
            return row;
        }

    }
}
