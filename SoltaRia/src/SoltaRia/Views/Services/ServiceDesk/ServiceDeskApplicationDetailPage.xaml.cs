/*
 * Builds, entirely in code, the detail screen for one service desk request: a horizontal strip of
 * actions above a pull-to-refresh scrolling body. The body shows the request name, id, restricted
 * mark, status badge, status description, and collapsible resolution, comment and reply sections.
 * All changing values come from bindings against the page's binding context, so the view model
 * supplies the data, visibility flags and commands, and nothing here reads or writes it directly.
 * Item views come from DataTemplate factories, and they reach page-level commands through relative
 * bindings that climb to the nearest ServiceDeskApplicationDetailViewModel context. The nested
 * loader classes follow one pattern: LoadDataTemplate builds a fresh view tree on each call.
 */
using Newtonsoft.Json;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Base;
using FFImageLoading.Svg.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using System;
using SoltaRia.Views.Common;
using SoltaRia.Views.Directory.View;
using FFImageLoading.Forms;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.CommunityToolkit.Effects;
using BaseButton = SoltaRia.ViewControls.Base.BaseButton;

namespace SoltaRia.Views.Services.ServiceDesk
{
    /// <summary>
    /// Страница детализации заявки SD
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskApplicationDetailPage : BasePage
    {
        /// <summary>
        /// Builds the whole view tree during construction, so the expander fields are set once the
        /// constructor returns; the binding context may be assigned afterwards, since bindings
        /// resolve again whenever it changes.
        /// </summary>
        public ServiceDeskApplicationDetailPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned only in BuildApplicationDetailContent and null until InitializeComponent has
        /// run.
        /// </summary>
        private Expander resolutionExpander;
        private Expander commentExpander;
        /// <summary>
        /// The replies section; unlike the two expanders above, its visibility follows the reply
        /// collection itself rather than a flag.
        /// </summary>
        private Expander expander;

        /// <summary>
        /// The page has no XAML: its content is built in code, and the expanders are kept in
        /// fields as named elements would be.
        /// </summary>
        private void InitializeComponent()
        {
            Content = BuildApplicationDetailContent();
        }

        /// <summary>
        /// Assembles the page from top to bottom and returns its root. String paths such as
        /// "Application.Name" walk nested properties of the binding context; a null or missing step
        /// leaves the target at its default value instead of throwing.
        /// </summary>
        private View BuildApplicationDetailContent()
        {
            var actionsLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            // BindableLayout creates one child per item through CreateActionItemTemplate and
            // rebuilds the children when a notifying collection changes.
            actionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ActionsCollection");
            BindableLayout.SetItemTemplate(actionsLayout, CreateActionItemTemplate());

            var nameLabel = new Label { FontAttributes = FontAttributes.Bold };
            nameLabel.SetBinding(Label.TextProperty, "Application.Name");

            var idLabel = new Label();
            idLabel.SetBinding(Label.TextProperty, "Application.Id");

            var restrictedLabel = new Label { Text = "Restricted" };
            // The caption text is fixed; only its visibility follows the IsRestricted flag.
            restrictedLabel.SetBinding(VisualElement.IsVisibleProperty, "Application.IsRestricted");

            var statusIcon = new SvgCachedImage { WidthRequest = 24, HeightRequest = 24 };
            statusIcon.SetBinding(SvgCachedImage.SourceProperty, "StatusIcon");

            var statusNameLabel = new Label { VerticalOptions = LayoutOptions.Center };
            statusNameLabel.SetBinding(Label.TextProperty, "Application.ApplicationStatus.Name");
            // StatusColor also drives the frame border below, so the badge text and outline always
            // share one colour.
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
            statusFrame.SetBinding(Frame.BorderColorProperty, "StatusColor");
            // A tap anywhere in the status badge runs ShowApprovementAndExecutionCommand; no
            // parameter is bound, so the command receives null.
            var statusTap = new TapGestureRecognizer();
            statusTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowApprovementAndExecutionCommand");
            statusFrame.GestureRecognizers.Add(statusTap);

            var statusDescriptionLabel = new Label();
            statusDescriptionLabel.SetBinding(Label.TextProperty, "Application.StatusDescription");
            // Hidden when the description is null or empty, so a request without one leaves no
            // blank line.
            statusDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, "Application.StatusDescription", converter: new IsNotNullOrEmptyConverter());

            var incidentResolutionLabel = new Label();
            incidentResolutionLabel.SetBinding(Label.TextProperty, "IncidentResolution");
            incidentResolutionLabel.SetBinding(VisualElement.IsVisibleProperty, "IncidentResolution", converter: new IsNotNullOrEmptyConverter());

            var taskResolutionLayout = new StackLayout();
            taskResolutionLayout.SetBinding(BindableLayout.ItemsSourceProperty, "TaskResolutionCollection");
            // A null or empty collection hides this part of the Resolution section.
            taskResolutionLayout.SetBinding(VisualElement.IsVisibleProperty, "TaskResolutionCollection", converter: new ListIsNotNullOrEmptyConverter());

            resolutionExpander = new Expander
            {
                Header = new Label { Text = "Resolution", FontAttributes = FontAttributes.Bold },
                Content = new StackLayout { Children = { incidentResolutionLabel, taskResolutionLayout } }
            };
            // The whole Resolution section follows IsResolutionVisible, independently of its inner
            // parts, so if the flag is true while both sources are empty the header shows with
            // nothing inside.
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
            BindableLayout.SetItemTemplate(replyTasksLayout, CreateTaskItemTemplate());

            expander = new Expander
            {
                Header = new Label { Text = "Replies", FontAttributes = FontAttributes.Bold },
                Content = replyTasksLayout
            };
            // No separate flag here: a null or empty ReplyTasksCollection hides the Replies
            // section, header included.
            expander.SetBinding(VisualElement.IsVisibleProperty, "ReplyTasksCollection", converter: new ListIsNotNullOrEmptyConverter());

            // The order of Children is the on-screen order from top to bottom inside the
            // scrollable, refreshable area.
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
            // RefreshView binds IsRefreshing two-way by default: a pull sets it true and runs
            // RefreshCommand, and the spinner stays until the bound property turns false.
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");

            // The actions strip is kept outside the RefreshView, so it stays in place while the
            // body scrolls or refreshes.
            return new StackLayout
            {
                Children = { actionsLayout, refreshView }
            };
        }

        /// <summary>
        /// The factory runs once per reply task and builds a new view tree whose binding context is
        /// that item; nameof ties the bound property names to
        /// ServiceDeskApplicationTaskItemViewModel, so renaming them there breaks the build instead
        /// of silently breaking the bindings.
        /// </summary>
        private DataTemplate CreateTaskItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var layout = new StackLayout();

                // The divider comes first in each item, so it also appears above the first task.
                var separator = new BoxView
                {
                    HeightRequest = 1,
                    Margin = new Thickness(16, 8, 16, 4),
                    Color = AppColor.PaleBlue
                };
                layout.Children.Add(separator);

                var idLabel = new Label();
                idLabel.SetBinding(Label.TextProperty, nameof(ServiceDeskApplicationTaskItemViewModel.Id));
                // Hides the id line when the task has no id, so no empty gap is left.
                idLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDeskApplicationTaskItemViewModel.Id),
                    converter: new IsNotNullOrEmptyConverter());
                idLabel.TextColor = AppColor.Navy;
                idLabel.FontFamily = AppFontFamily.OBMENOSansMedium;
                idLabel.FontSize = AppFontSize.Body;
                idLabel.Margin = new Thickness(16, 8, 16, 0);
                layout.Children.Add(idLabel);

                var replyLabel = new Label();
                replyLabel.SetBinding(Label.TextProperty, nameof(ServiceDeskApplicationTaskItemViewModel.ReplyDescription));
                replyLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDeskApplicationTaskItemViewModel.ReplyDescription),
                    converter: new IsNotNullOrEmptyConverter());
                replyLabel.TextColor = AppColor.BlueGray;
                replyLabel.FontSize = AppFontSize.BodySecondary;
                replyLabel.LineHeight = AppTextLineHeight.BodySecondary;
                replyLabel.Margin = new Thickness(16, 2, 16, 4);
                layout.Children.Add(replyLabel);

                var replyButton = new BaseButton();
                replyButton.SetValue(BaseButton.ButtonStyleProperty, BaseButtonStyleType.Secondary);
                replyButton.SetValue(BaseButton.TextProperty, "Ответить");
                replyButton.SetValue(View.MarginProperty, new Thickness(16, 6));
                // The task item has no ReplyCommand, so the binding climbs the visual tree to the
                // first ancestor whose BindingContext is a ServiceDeskApplicationDetailViewModel;
                // if none is found, the button gets no command.
                replyButton.SetBinding(BaseButton.CommandProperty, new Binding("ReplyCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(ServiceDeskApplicationDetailViewModel))));
                // Passes the whole task item, so the command knows which task's button was
                // pressed.
                replyButton.SetBinding(BaseButton.CommandParameterProperty, ".");
                layout.Children.Add(replyButton);

                return layout;
            });
        }

        private sealed partial class ServiceRecipientTemplate
        {
            /// <summary>
            /// Builds one service recipient row. The item itself is the login value, bound with "."
            /// both as EmployeeLogin and as the tap parameter, and the fixed "Получатель сервиса"
            /// badge sits below it.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var employeeView = new EmployeeView();
                employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
                employeeView.SetBinding(EmployeeView.TapCommandProperty, new Binding(
                    "EmployeeTapCommand",
                    source: new RelativeBindingSource(
                        RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(ServiceDeskApplicationDetailViewModel))));
                employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");
                employeeView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
                employeeView.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(16, 12, 16, 0));

                // With Spacing 0 on the root, these margins alone place the badge: the negative
                // top margin pulls it 4 units up toward the employee row, and the left margin of
                // 72 indents it.
                var badge = new BaseBadge
                {
                    Margin = new Thickness(72, -4, 0, 0),
                    BackgroundColor = AppColor.PaleGray
                };
                badge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                badge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                badge.SetValue(BaseBadge.TextProperty, "Получатель сервиса");

                var rootLayout = new StackLayout { Spacing = 0 };
                rootLayout.Children.Add(employeeView);
                rootLayout.Children.Add(badge);
                return rootLayout;
            }
        }

        /// <summary>
        /// Loader for a two-line item whose context exposes Header and Text; the header is drawn in
        /// the secondary style above the value.
        /// </summary>
        private sealed class InfoItemTemplate
        {
            internal object[] parentValues;
            internal ServiceDeskApplicationDetailPage root;

            internal object LoadDataTemplate()
            {
                var headerLabel = new Label
                {
                    TextColor = AppColor.BlueGray,
                    FontSize = AppFontSize.BodySecondary,
                    FontFamily = AppFontFamily.OBMENOSansRegular
                };
                headerLabel.SetBinding(Label.TextProperty, "Header");

                var textLabel = new Label
                {
                    TextColor = AppColor.Navy,
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansRegular
                };
                textLabel.SetBinding(Label.TextProperty, "Text");

                var rootLayout = new StackLayout { Spacing = 4 };
                rootLayout.Children.Add(headerLabel);
                rootLayout.Children.Add(textLabel);
                return rootLayout;
            }
        }

        private sealed class FilePickerTemplate
        {
            internal object[] parentValues;
            internal ServiceDeskApplicationDetailPage root;

            /// <summary>
            /// Each call returns a new FilePickerView, which takes the templated item as its
            /// binding context.
            /// </summary>
            internal object LoadDataTemplate()
            {
                return new FilePickerView();
            }
        }

        private sealed partial class SubscribersTemplate
        {
            internal object[] parentValues;
            internal ServiceDeskApplicationDetailPage root;

            /// <summary>
            /// Builds a vertical list bound to the item's Subscribers collection, with one
            /// SubscriberItemTemplate view per subscriber.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var rootLayout = new StackLayout
                {
                    Margin = new Thickness(0, 4, 0, 0),
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                rootLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Subscribers");

                // Makes room for two entries ahead of the inherited ones: if parentValues has
                // length 3, the new array has length 5, the copied values sit at indices 2 to 4,
                // and slots 0 and 1 are left for this level. parentValues must be set before this
                // call, because a null array fails at Length.
                var itemValues = new object[parentValues.Length + 2];
                Array.Copy(parentValues, 0, itemValues, 2, parentValues.Length);
                // The loader holds a reference to itemValues rather than a copy, so it sees the
                // writes to slots 0 and 1 below even though they happen after it is created.
                var itemLoader = new SubscriberItemTemplate
                {
                    parentValues = itemValues,
                    root = root
                };
                // The DataTemplate keeps LoadDataTemplate as its factory and calls it once for
                // each subscriber when the layout builds its children.
                var itemTemplate = new DataTemplate(itemLoader.LoadDataTemplate);
                itemValues[0] = itemTemplate;
                itemValues[1] = rootLayout;

                BindableLayout.SetItemTemplate(rootLayout, itemTemplate);
                return rootLayout;
            }

            internal sealed partial class SubscriberItemTemplate
            {
                internal object[] parentValues;
                internal ServiceDeskApplicationDetailPage root;
            }
        }

        private sealed partial class SubscribersTemplate
        {
            internal sealed partial class SubscriberItemTemplate
            {
                /// <summary>
                /// Builds one subscriber entry: either an employee row or a subscriber type row,
                /// then the notification type, the email and SMS contacts, and a closing divider.
                /// Properties missing from the item leave their targets at default values.
                /// </summary>
                internal object LoadDataTemplate()
                {
                    var layout = new StackLayout { Spacing = 4 };

                    var employeeView = new EmployeeView();
                    // Login serves both as the employee to show and as the tap parameter, so the
                    // tap command receives the same value that was displayed.
                    employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, new Binding("Login"));
                    employeeView.SetBinding(EmployeeView.TapCommandProperty, new Binding("EmployeeTapCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskApplicationDetailViewModel))));
                    employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, new Binding("Login"));
                    employeeView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
                    // This row shows when IsEmployee is true, and the type row below uses the
                    // inverted value, so for true or false exactly one of the two is visible.
                    employeeView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmployee"));
                    employeeView.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(16, 0));
                    layout.Children.Add(employeeView);

                    var subscriberTypeLayout = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 12,
                        Padding = new Thickness(16, 0),
                        Margin = new Thickness(0, 8, 0, 8)
                    };
                    subscriberTypeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmployee", converter: new InvertedBoolConverter()));

                    var subscriberTypeFrame = new BaseFrame
                    {
                        BackgroundColor = AppColor.IceBlue,
                        HorizontalOptions = LayoutOptions.Start,
                        CornerRadius = 8,
                        WidthRequest = 44,
                        HeightRequest = 44
                    };
                    var subscriberTypeImage = new CachedImage
                    {
                        WidthRequest = 32,
                        HeightRequest = 32,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    };
                    subscriberTypeImage.SetBinding(CachedImage.SourceProperty, new Binding("SubscriberTypeIcon"));
                    subscriberTypeFrame.Content = subscriberTypeImage;
                    subscriberTypeLayout.Children.Add(subscriberTypeFrame);

                    var subscriberTypeLabel = new Label
                    {
                        FontFamily = AppFontFamily.OBMENOSansRegular,
                        FontSize = AppFontSize.BodySecondary,
                        TextColor = AppColor.Navy,
                        VerticalOptions = LayoutOptions.Center
                    };
                    subscriberTypeLabel.SetBinding(Label.TextProperty, new Binding("SubscriberTypeDescription"));
                    subscriberTypeLayout.Children.Add(subscriberTypeLabel);
                    layout.Children.Add(subscriberTypeLayout);

                    layout.Children.Add(new Label
                    {
                        Text = "Оповещать",
                        TextColor = AppColor.BlueGray,
                        FontSize = AppFontSize.BodySecondary,
                        Margin = new Thickness(16, 0)
                    });

                    var notificationTypeLabel = new Label
                    {
                        TextColor = AppColor.Navy,
                        FontSize = AppFontSize.Body,
                        Margin = new Thickness(16, 0)
                    };
                    notificationTypeLabel.SetBinding(Label.TextProperty, new Binding("NotificationType"));
                    layout.Children.Add(notificationTypeLabel);

                    // On Android an explicit ripple colour is used; other platforms keep
                    // TouchEffect's own default, read from the property's DefaultValue. Both
                    // contact labels share this one colour.
                    var rippleColor = Device.RuntimePlatform == Device.Android
                        ? AppColor.RippleEffectWhite
                        : (Color)TouchEffect.NativeAnimationColorProperty.DefaultValue;

                    var emailCaptionLabel = new Label
                    {
                        Text = "По почте",
                        Margin = new Thickness(16, 16, 16, 0),
                        TextColor = AppColor.BlueGray,
                        FontSize = AppFontSize.BodySecondary
                    };
                    // The caption and the email value both follow IsEmailVisible, so they appear
                    // and disappear together.
                    emailCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmailVisible"));
                    layout.Children.Add(emailCaptionLabel);

                    var emailLabel = new Label { HorizontalOptions = LayoutOptions.Start };
                    emailLabel.SetBinding(Label.TextProperty, new Binding("Email"));
                    emailLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
                    emailLabel.SetValue(TouchEffect.NativeAnimationColorProperty, rippleColor);
                    // Runs the page-level EmailTapCommand with the subscriber's email string as
                    // its parameter.
                    emailLabel.SetBinding(TouchEffect.CommandProperty, new Binding("EmailTapCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskApplicationDetailViewModel))));
                    emailLabel.SetBinding(TouchEffect.CommandParameterProperty, new Binding("Email"));
                    // Disabled when Email is null or empty, so touching a missing address does not
                    // run the command.
                    emailLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("Email", converter: new IsNotNullOrEmptyConverter()));
                    emailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmailVisible"));
                    emailLabel.TextColor = AppColor.DeepSkyBlue;
                    emailLabel.FontSize = AppFontSize.Body;
                    emailLabel.Margin = new Thickness(16, 0);
                    // Set to fire when the converted emptiness check matches "False". While
                    // active, the label shows "-" in navy instead of link-blue text, and the
                    // trigger restores the previous values once the condition stops matching. For
                    // example, a null Email reads "-" and is disabled, while a non-empty Email
                    // shows as an enabled link.
                    var emptyEmailTrigger = new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("Email", converter: new IsNotNullOrEmptyConverter()),
                        Value = "False"
                    };
                    emptyEmailTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "-" });
                    emptyEmailTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppColor.Navy });
                    emailLabel.Triggers.Add(emptyEmailTrigger);
                    layout.Children.Add(emailLabel);

                    var phoneCaptionLabel = new Label
                    {
                        Text = "По СМС",
                        Margin = new Thickness(16, 16, 16, 0),
                        TextColor = AppColor.BlueGray,
                        FontSize = AppFontSize.BodySecondary
                    };
                    // The caption and the number both follow IsPhoneNumberVisible, so the SMS
                    // block appears or disappears as a unit.
                    phoneCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPhoneNumberVisible"));
                    layout.Children.Add(phoneCaptionLabel);

                    var phoneLabel = new Label { HorizontalOptions = LayoutOptions.Start };
                    phoneLabel.SetBinding(Label.TextProperty, new Binding("PhoneNumber"));
                    phoneLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
                    phoneLabel.SetValue(TouchEffect.NativeAnimationColorProperty, rippleColor);
                    // Runs the page-level MobilePhoneTapCommand with the subscriber's phone number
                    // as its parameter.
                    phoneLabel.SetBinding(TouchEffect.CommandProperty, new Binding("MobilePhoneTapCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskApplicationDetailViewModel))));
                    phoneLabel.SetBinding(TouchEffect.CommandParameterProperty, new Binding("PhoneNumber"));
                    phoneLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPhoneNumberVisible"));
                    phoneLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("PhoneNumber", converter: new IsNotNullOrEmptyConverter()));
                    phoneLabel.TextColor = AppColor.DeepSkyBlue;
                    phoneLabel.FontSize = AppFontSize.Body;
                    phoneLabel.Margin = new Thickness(16, 0);
                    // Works like the email trigger: an empty PhoneNumber shows "-" in navy, and
                    // the enabled binding above also blocks the tap.
                    var emptyPhoneTrigger = new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("PhoneNumber", converter: new IsNotNullOrEmptyConverter()),
                        Value = "False"
                    };
                    emptyPhoneTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "-" });
                    emptyPhoneTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppColor.Navy });
                    phoneLabel.Triggers.Add(emptyPhoneTrigger);
                    layout.Children.Add(phoneLabel);

                    // A 1-unit divider closes each subscriber entry, so consecutive entries are
                    // separated.
                    layout.Children.Add(new BoxView
                    {
                        HeightRequest = 1,
                        Margin = new Thickness(16, 8),
                        Color = AppColor.PaleBlue
                    });

                    return layout;
                }
            }
        }

        #region Actions

        /// <summary>
        /// Static because it uses no page state. Each action item exposes Action.Label and is
        /// passed whole to ActionTapCommand on the page view model.
        /// </summary>
        private static DataTemplate CreateActionItemTemplate()
        {
            return new DataTemplate( () =>
            {
                var actionLabel = new Label
                {
                    TextColor = AppColor.DeepSkyBlue,
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansMedium
                };
                actionLabel.SetBinding( Label.TextProperty, "Action.Label" );

                var actionContentView = new ContentView
                {
                    Padding = new Thickness( 16 ),
                    Content = actionLabel
                };
                // The touch effect sits on the padded container rather than the label, so the
                // whole 16-unit padded area gives feedback and runs the command.
                TouchEffect.SetNativeAnimation( actionContentView, true );
                actionContentView.SetBinding(
                    TouchEffect.CommandProperty,
                    new Binding(
                        "ActionTapCommand",
                        source: new RelativeBindingSource( RelativeBindingSourceMode.FindAncestorBindingContext, typeof( ServiceDeskApplicationDetailViewModel ) )
                    )
                );
                actionContentView.SetBinding( TouchEffect.CommandParameterProperty, "." );

                var actionStackLayout = new StackLayout { Spacing = 0 };
                actionStackLayout.Children.Add( actionContentView );
                // A 1-unit divider under each action; in the horizontal strip it spans only that
                // action's width.
                actionStackLayout.Children.Add( new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue } );
                return actionStackLayout;
            } );
        }

        #endregion
    }
}
