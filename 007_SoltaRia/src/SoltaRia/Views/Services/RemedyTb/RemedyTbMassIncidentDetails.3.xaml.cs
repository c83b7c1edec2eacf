using DataModel.Requests.RemedyTb;
using TalvoNex.Core.Constants.Services;
using TalvoNex.Core.Enums.OurService;
using TalvoNex.Core.Pages.Views.Dialogs;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Services.RemedyTb.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbMassIncidentDetails : BasePage
    {
        /// <summary>
        /// Line limits for the latest comment: 3 lines when collapsed, 7 when expanded.
        /// </summary>
        private const int CommentMinLines = 3;
        private const int CommentMaxLines = 7;

        private bool isTextExpanded;
        private bool isTextFullyExpanded;

        public RemedyTbMassIncidentDetails()
        {
            InitializeComponent();

            // Handlers are attached here, after InitializeComponent has created the named
            // elements; attaching them earlier would hit null fields.
            HeaderTitle.BindingContextChanged += HeaderTitle_BindingContextChanged;
            CommentLabel.TextChanged += CommentLabel_TextChanged;
            CommentLabel.BindingContextChanged += CommentLabel_BindingContextChanged;

            LatestComment.BindingContextChanged += LatestComment_BindingContextChanged;
        }

        /// <summary>
        /// Builds the incident layout in code. Every binding path resolves against the page's
        /// inherited BindingContext, so that context must expose Incident, LatestComment, the date
        /// strings and the commands named here.
        /// </summary>
        private View CreateIncidentDetailsLayout()
        {
            var incidentNumberLabel = new Label();
            incidentNumberLabel.SetBinding(Label.TextProperty, new Binding("Incident.IncidentNumber", BindingMode.TwoWay));

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, new Binding("Incident.Status", BindingMode.TwoWay));

            var categoryLabel = new Label();
            categoryLabel.SetBinding(Label.TextProperty, new Binding("Incident.Category", BindingMode.TwoWay));

            var eventDateLabel = new Label();
            // Dates and times arrive as ready-made strings from the view model, and this label
            // does no formatting of its own.
            eventDateLabel.SetBinding(Label.TextProperty, new Binding("EventDate"));

            var deadlineLabel = new Label();
            deadlineLabel.SetBinding(Label.TextProperty, new Binding("Deadline"));

            var timeLeftLabel = new Label();
            timeLeftLabel.SetBinding(Label.TextProperty, new Binding("TimeLeft"));

            var resolutionTimeLabel = new Label();
            resolutionTimeLabel.SetBinding(Label.TextProperty, new Binding("ResolutionTime"));

            var regionLabel = new Label();
            regionLabel.SetBinding(Label.TextProperty, new Binding("Incident.Region", BindingMode.TwoWay));

            var networkSegmentLabel = new Label();
            networkSegmentLabel.SetBinding(Label.TextProperty, new Binding("Incident.NetworkSegment", BindingMode.TwoWay));

            var networkObjectLabel = new Label();
            networkObjectLabel.SetBinding(Label.TextProperty, new Binding("Incident.NetworkObject", BindingMode.TwoWay));

            var latestCommentSection = new StackLayout();
            // Hiding this section hides the loading indicator, the comment text, the submitter
            // link and the expand button together.
            latestCommentSection.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLatestCommentVisible", BindingMode.TwoWay));

            var commentUpdatingIndicator = new ActivityIndicator();
            commentUpdatingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsCommentUpdating", BindingMode.TwoWay));

            var commentPreviewLabel = new Label();
            commentPreviewLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Description", BindingMode.TwoWay));

            var submitterLabel = new Label();
            submitterLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Submitter", BindingMode.TwoWay));

            var submitterTap = new TapGestureRecognizer();
            submitterTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EmployeeTapCommand", BindingMode.TwoWay));
            // The submitter value is passed as the command parameter, so EmployeeTapCommand
            // receives the comment's author rather than the whole comment.
            submitterTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("LatestComment.Submitter", BindingMode.TwoWay));
            submitterLabel.GestureRecognizers.Add(submitterTap);

            // Collapsed view of the latest comment, capped at CommentMinLines (3). The same
            // Description also feeds the preview and expanded labels, so a new comment updates all
            // three.
            var commentCollapsedLabel = new Label { MaxLines = CommentMinLines };
            commentCollapsedLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Description", BindingMode.TwoWay));
            commentCollapsedLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLatestCommentExpanded", BindingMode.TwoWay));

            // Shows up to CommentMaxLines (7) and is visible only while IsLatestCommentExpanded is
            // true. Text longer than 7 lines is still cut off here.
            var commentExpandedLabel = new Label { MaxLines = CommentMaxLines };
            commentExpandedLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Description", BindingMode.TwoWay));
            commentExpandedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLatestCommentExpanded", BindingMode.TwoWay));

            var expandCommentButton = new Button();
            expandCommentButton.SetBinding(Button.CommandProperty, new Binding("ExpandLatestCommentCommand"));

            latestCommentSection.Children.Add(commentUpdatingIndicator);
            latestCommentSection.Children.Add(commentPreviewLabel);
            latestCommentSection.Children.Add(submitterLabel);
            latestCommentSection.Children.Add(commentCollapsedLabel);
            latestCommentSection.Children.Add(commentExpandedLabel);
            latestCommentSection.Children.Add(expandCommentButton);

            var workDetailsButton = new Button();
            workDetailsButton.SetBinding(Button.CommandProperty, new Binding("ShowWorkDetailsCommand"));

            var serviceImpactLabel = new Label();
            serviceImpactLabel.SetBinding(Label.TextProperty, new Binding("Incident.ServiceImpact", BindingMode.TwoWay));

            var descriptionLabel = new Label();
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("Incident.Description", BindingMode.TwoWay));

            // Children stack top to bottom in this order, which is the order the fields appear on
            // screen.
            return new StackLayout
            {
                Children =
                {
                    incidentNumberLabel,
                    statusLabel,
                    categoryLabel,
                    eventDateLabel,
                    deadlineLabel,
                    timeLeftLabel,
                    resolutionTimeLabel,
                    regionLabel,
                    networkSegmentLabel,
                    networkObjectLabel,
                    latestCommentSection,
                    workDetailsButton,
                    serviceImpactLabel,
                    descriptionLabel
                }
            };
        }
    }
}
