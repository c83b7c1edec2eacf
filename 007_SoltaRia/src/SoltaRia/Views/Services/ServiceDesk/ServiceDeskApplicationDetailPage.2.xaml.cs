using FFImageLoading.Svg.Forms;
using SoltaRia.ViewControls.Base;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskApplicationDetailPage : BasePage
    {
        private View BuildApplicationDetailContent()
        {
            // Sits outside the RefreshView so the action buttons stay fixed at the top while the
            // request details scroll and refresh below them.
            var actionsLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            actionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ActionsCollection");

            var nameLabel = new Label { FontAttributes = FontAttributes.Bold };
            nameLabel.SetBinding(Label.TextProperty, "Application.Name");

            var idLabel = new Label();
            idLabel.SetBinding(Label.TextProperty, "Application.Id");

            var restrictedLabel = new Label { Text = "Restricted" };
            restrictedLabel.SetBinding(VisualElement.IsVisibleProperty, "Application.IsRestricted");

            var statusIcon = new SvgCachedImage { WidthRequest = 24, HeightRequest = 24 };
            statusIcon.SetBinding(SvgCachedImage.SourceProperty, "StatusIcon");

            var statusNameLabel = new Label { VerticalOptions = LayoutOptions.Center };
            statusNameLabel.SetBinding(Label.TextProperty, "Application.ApplicationStatus.Name");
            statusNameLabel.SetBinding(Label.TextColorProperty, "StatusColor");

            var statusFrame = new Frame
            {
                HasShadow = false,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { statusIcon, statusNameLabel }
                }
            };
            // The frame border and the status name share the StatusColor binding, so both change
            // together when the status changes.
            statusFrame.SetBinding(Frame.BorderColorProperty, "StatusColor");
            // Tapping anywhere on the status frame, icon or name, runs
            // ShowApprovementAndExecutionCommand to open the approval and execution history.
            var statusTap = new TapGestureRecognizer();
            statusTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowApprovementAndExecutionCommand");
            statusFrame.GestureRecognizers.Add(statusTap);

            var statusDescriptionLabel = new Label();
            statusDescriptionLabel.SetBinding(Label.TextProperty, "Application.StatusDescription");
            // Hidden when the description is null or empty, so no blank line is left under the
            // status.
            statusDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, "Application.StatusDescription", converter: new IsNotNullOrEmptyConverter());

            var incidentResolutionLabel = new Label();
            incidentResolutionLabel.SetBinding(Label.TextProperty, "IncidentResolution");
            incidentResolutionLabel.SetBinding(VisualElement.IsVisibleProperty, "IncidentResolution", converter: new IsNotNullOrEmptyConverter());

            var taskResolutionLayout = new StackLayout();
            taskResolutionLayout.SetBinding(BindableLayout.ItemsSourceProperty, "TaskResolutionCollection");
            // Hidden when the collection is null or has no items, so the Resolution section does
            // not keep an empty block.
            taskResolutionLayout.SetBinding(VisualElement.IsVisibleProperty, "TaskResolutionCollection", converter: new ListIsNotNullOrEmptyConverter());

            resolutionExpander = new Expander
            {
                Header = new Label { Text = "Resolution", FontAttributes = FontAttributes.Bold },
                Content = new StackLayout { Children = { incidentResolutionLabel, taskResolutionLayout } }
            };
            // The view model's IsResolutionVisible controls the whole section, so the expander can
            // show even when both resolution parts inside it are hidden.
            resolutionExpander.SetBinding(VisualElement.IsVisibleProperty, "IsResolutionVisible");

            var commentLabel = new Label();
            commentLabel.SetBinding(Label.TextProperty, "Application.Comment");

            commentExpander = new Expander
            {
                Header = new Label { Text = "Comment", FontAttributes = FontAttributes.Bold },
                Content = commentLabel
            };
            commentExpander.SetBinding(VisualElement.IsVisibleProperty, "IsCommentVisible");

            var replyTasksLayout = new StackLayout();
            replyTasksLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ReplyTasksCollection");

            expander = new Expander
            {
                Header = new Label { Text = "Replies", FontAttributes = FontAttributes.Bold },
                Content = replyTasksLayout
            };
            // Unlike the other expanders, visibility here follows the reply task list itself: the
            // section appears only when ReplyTasksCollection has at least one item.
            expander.SetBinding(VisualElement.IsVisibleProperty, "ReplyTasksCollection", converter: new ListIsNotNullOrEmptyConverter());

            var refreshView = new RefreshView
            {
                Content = new ScrollView
                {
                    Content = new StackLayout
                    {
                        Padding = new Thickness(16),
                        Children =
                        {
                            nameLabel,
                            idLabel,
                            restrictedLabel,
                            statusFrame,
                            statusDescriptionLabel,
                            resolutionExpander,
                            commentExpander,
                            expander
                        }
                    }
                }
            };
            // TwoWay by default for RefreshView, so the pull gesture sets IsRefreshing to true and
            // the view model must set it back to false to stop the spinner.
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

            // Order matters: the actions row is added first so it renders above the scrollable
            // content.
            return new StackLayout
            {
                Children = { actionsLayout, refreshView }
            };
        }
    }
}
