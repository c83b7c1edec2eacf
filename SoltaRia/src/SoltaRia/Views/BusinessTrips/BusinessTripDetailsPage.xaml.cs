/*
 * Builds the business-trip details page entirely in code. A state container bound to the view
 * model's State swaps between per-state message views and a scrolling details layout. That layout
 * shows a header (goal, status, numbers, dates, people, report files), then two collapsible
 * sections, transport and residence, each opening a white card of shimmer placeholders, file lists
 * and item lists. Residence and movement item views look up the shared "ItemTemplateSelector" from
 * the page resources when they are created, so Resources must be filled before any item renders.
 * The static factories further down return new controls on every call and are reused across
 * sections.
 */
using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.ViewModels.Common;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewControls.State;
using SoltaRia.Views.Common;
using SoltaRia.Definitions.Enums;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Helpers;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using SoltaRia.ViewModels;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms.Shapes;
using DataTrigger = Xamarin.Forms.DataTrigger;

namespace SoltaRia.Views.BusinessTrips
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripDetailsPage : BasePage
    {
        /// <summary>
        /// Resources are assigned before any view is built because residence and movement templates
        /// call FindItemTemplateSelector and expect "ItemTemplateSelector" to be there. None and
        /// Loading conditions carry no content; the Default condition, added last, holds the scroll
        /// view. The tickets title shows if files exist or tickets are expected, and turns grey
        /// when there are no files. The "coming soon" label needs both an empty list and
        /// IsTicketsExpected. For example, an empty list with tickets expected shows the grey title
        /// and the label. An empty list with tickets not expected hides both, and hides the divider
        /// that copies the title's visibility.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            var residenceItemTemplate = new DataTemplate(CreateResidenceItemView);
            var movementItemTemplate = new DataTemplate(LoadMovementItemTemplate);
            var rowItemTemplate = new DataTemplate(LoadRowItemTemplate);
            var linkItemTemplate = new DataTemplate(LoadLinkItemTemplate);
            var iconItemTemplate = LoadIconItemTemplate();
            resources.Add("ResidenceItemTemplate", residenceItemTemplate);
            resources.Add("MovementItemTemplate", movementItemTemplate);
            resources.Add("RowItemTemplate", rowItemTemplate);
            resources.Add("LinkItemTemplate", linkItemTemplate);
            resources.Add("IconItemTemplate", iconItemTemplate);
            resources.Add("ItemTemplateSelector", new BusinessTripRowItemTemplateSelector
            {
                RowItemTemplate = rowItemTemplate,
                IconItemTemplate = iconItemTemplate,
                LinkItemTemplate = linkItemTemplate
            });
            Resources = resources;

            var stateContainer = new StateContainer();
            stateContainer.SetBinding(StateContainer.PageStateProperty, "State");
            stateContainer.Conditions.Add(CreatePageStateCondition(PageStateType.NoData));
            stateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.None });
            stateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Loading });
            stateContainer.Conditions.Add(CreatePageStateCondition(PageStateType.NoInternet));
            stateContainer.Conditions.Add(CreatePageStateCondition(PageStateType.Timeout));
            stateContainer.Conditions.Add(CreatePageStateCondition(PageStateType.AppError));
            stateContainer.Conditions.Add(CreatePageStateCondition(PageStateType.Forbidden));

            var rootStack = new StackLayout { Spacing = 0 };

            // Header: goal, status, numbers, dates, people, report files
            var headerStack = new StackLayout
            {
                Spacing = 16,
                Padding = new Thickness(0, 0, 0, 16)
            };

            var goalLabel = CreateLabel(AppColor.Navy, AppFontFamily.OBMENOSansMedium, AppFontSize.LargeTitle);
            goalLabel.SetBinding(Label.TextProperty, "Goal");
            goalLabel.Margin = new Thickness(16, 0);
            goalLabel.VerticalOptions = LayoutOptions.Center;
            goalLabel.LineHeight = AppTextLineHeight.LargeTitle;
            headerStack.Children.Add(goalLabel);

            var statusLabel = new Label
            {
                Margin = new Thickness(16, -10, 16, 0),
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.BodySecondary
            };
            statusLabel.SetBinding(Label.TextProperty, "Status");
            statusLabel.SetBinding(Label.TextColorProperty, "StatusColor");
            headerStack.Children.Add(statusLabel);

            var statusDescriptionLabel = CreateLabel(AppColor.Navy, AppFontFamily.OBMENOSansRegular, AppFontSize.Body);
            statusDescriptionLabel.SetBinding(Label.TextProperty, "StatusDescription");
            statusDescriptionLabel.Margin = new Thickness(16, -12, 16, 0);
            statusDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("StatusDescription", converter: new IsNotNullOrEmptyConverter()));
            headerStack.Children.Add(statusDescriptionLabel);

            headerStack.Children.Add(CreateCaptionedValue("№ заявки", "TripNumber", true));
            headerStack.Children.Add(CreateCaptionedValue("№ заявки в OEBS", "OebsNumber", true));
            headerStack.Children.Add(CreateCaptionedValue("Даты командировки", "Dates", false));

            headerStack.Children.Add(CreatePeopleList("Инициатор заявки", "Authors", LoadEmployeeTemplate()));
            headerStack.Children.Add(CreatePeopleList("Участники", "Participants", LoadSecondEmployeeTemplate()));

            var reportFilesStack = new StackLayout { Spacing = 4 };
            reportFilesStack.SetBinding(VisualElement.IsVisibleProperty, "IsReportFilesButtonVisible");

            var reportFilesButton = new BaseButton();
            reportFilesButton.SetValue(BaseButton.TextProperty, "Файлы для авансового отчета");
            reportFilesButton.Margin = new Thickness(16, 0);
            reportFilesButton.SetBinding(BaseButton.CommandProperty, "ReportFilesCommand");
            reportFilesButton.SetValue(BaseButton.ButtonStyleProperty, BaseButtonStyleType.Secondary);
            reportFilesStack.Children.Add(reportFilesButton);

            var reportFilesDeadlineLabel = CreateLabel(AppColor.GreyChateau, AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary);
            reportFilesDeadlineLabel.Margin = new Thickness(16, 0, 16, 2);
            reportFilesDeadlineLabel.LineHeight = AppTextLineHeight.BodySecondary;
            reportFilesDeadlineLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ReportFilesDeadline", converter: new IsNotNullOrEmptyConverter()));
            reportFilesDeadlineLabel.SetBinding(Label.TextProperty, new Binding("ReportFilesDeadline", stringFormat: "Если вы ещё не прикрепляли документы, то предоставьте их до {0}"));
            reportFilesStack.Children.Add(reportFilesDeadlineLabel);

            headerStack.Children.Add(reportFilesStack);
            rootStack.Children.Add(headerStack);

            // Transport section
            rootStack.Children.Add(CreateSpoilerHeader("Транспорт", "TransportSpoilerTapCommand", "IsTransportOpened"));

            var transportCard = CreateFilesCard();
            var transportContent = new ContentView { BackgroundColor = AppColor.PaleGray };
            transportContent.SetBinding(VisualElement.IsVisibleProperty, "IsTransportOpened");

            ticketsFilesTitle = new Label
            {
                StyleId = "ticketsFilesTitle",
                Text = "Прикрепленные файлы",
                Margin = new Thickness(16, 6, 16, 4),
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            var noTicketsTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("TicketsFiles", converter: new ListIsNullOrEmptyConverter()),
                Value = true
            };
            noTicketsTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppColor.BlueGray });
            ticketsFilesTitle.Triggers.Add(noTicketsTrigger);
            var ticketsTitleVisibility = new MultiBinding
            {
                Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.Any }
            };
            ticketsTitleVisibility.Bindings.Add(new Binding("TicketsFiles", converter: new ListIsNotNullOrEmptyConverter()));
            ticketsTitleVisibility.Bindings.Add(new Binding("IsTicketsExpected"));
            ticketsFilesTitle.SetBinding(VisualElement.IsVisibleProperty, ticketsTitleVisibility);
            transportCard.Children.Add(ticketsFilesTitle);

            var ticketsExpectedLabel = CreateLabel(AppColor.BlueGray, AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary);
            ticketsExpectedLabel.Text = "Скоро здесь появятся документы для командировки";
            ticketsExpectedLabel.Margin = new Thickness(16, 4);
            ticketsExpectedLabel.LineHeight = AppTextLineHeight.BodySecondary;
            var ticketsExpectedVisibility = new MultiBinding
            {
                Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
            };
            ticketsExpectedVisibility.Bindings.Add(new Binding("TicketsFiles", converter: new ListIsNullOrEmptyConverter()));
            ticketsExpectedVisibility.Bindings.Add(new Binding("IsTicketsExpected"));
            ticketsExpectedLabel.SetBinding(VisualElement.IsVisibleProperty, ticketsExpectedVisibility);
            transportCard.Children.Add(ticketsExpectedLabel);

            transportCard.Children.Add(CreateFilesList("TicketsFiles", LoadFileTemplate()));

            var ticketsDivider = new BusinessTripTicketDividerView { Margin = new Thickness(-15, 4, -15, 0) };
            ticketsDivider.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisible", source: ticketsFilesTitle));
            transportCard.Children.Add(ticketsDivider);

            var movementStack = new StackLayout();
            movementStack.SetBinding(BindableLayout.ItemsSourceProperty, "MovementCollection");
            BindableLayout.SetItemTemplate(movementStack, movementItemTemplate);
            transportCard.Children.Add(movementStack);

            transportContent.Content = transportCard;
            rootStack.Children.Add(transportContent);
            rootStack.Children.Add(CreateSectionDivider("IsTransportOpened"));

            // Residence section
            rootStack.Children.Add(CreateSpoilerHeader("Проживание", "ResidenceSpoilerTapCommand", "IsResidenceOpened"));

            var residenceCard = CreateFilesCard();
            var residenceContent = new ContentView { BackgroundColor = AppColor.PaleGray };
            residenceContent.SetBinding(VisualElement.IsVisibleProperty, "IsResidenceOpened");

            residenceFilesTitle = new Label
            {
                StyleId = "residenceFilesTitle",
                Text = "Прикрепленные файлы",
                Margin = new Thickness(16, 6, 16, 4),
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            residenceFilesTitle.SetBinding(VisualElement.IsVisibleProperty, new Binding("ResidenceFiles", converter: new ListIsNotNullOrEmptyConverter()));
            residenceCard.Children.Add(residenceFilesTitle);

            residenceCard.Children.Add(CreateFilesList("ResidenceFiles", LoadSecondFileTemplate()));

            var residenceDivider = new BusinessTripTicketDividerView { Margin = new Thickness(-15, 0) };
            var residenceDividerVisibility = new MultiBinding
            {
                Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
            };
            residenceDividerVisibility.Bindings.Add(new Binding("IsVisible", source: residenceFilesTitle));
            residenceDividerVisibility.Bindings.Add(new Binding("ResidenceCollection", converter: new ListIsNotNullOrEmptyConverter()));
            residenceDivider.SetBinding(VisualElement.IsVisibleProperty, residenceDividerVisibility);
            residenceCard.Children.Add(residenceDivider);

            var residenceStack = new StackLayout();
            residenceStack.SetBinding(BindableLayout.ItemsSourceProperty, "ResidenceCollection");
            BindableLayout.SetItemTemplate(residenceStack, residenceItemTemplate);
            residenceCard.Children.Add(residenceStack);

            residenceContent.Content = residenceCard;
            rootStack.Children.Add(residenceContent);
            rootStack.Children.Add(CreateSectionDivider("IsResidenceOpened"));

            var scrollView = new ScrollView { Content = rootStack };
            stateContainer.Conditions.Add(new StateCondition
            {
                PageState = PageStateType.Default,
                Content = scrollView
            });

            Content = new BasePageContent { Content = stateContainer };
        }

        /// <summary>
        /// Builds the condition for one non-default page state: a PageStateView pinned to that
        /// state, which the container shows whenever the bound State equals pageState.
        /// </summary>
        private static StateCondition CreatePageStateCondition(PageStateType pageState)
        {
            var pageStateView = new PageStateView();
            pageStateView.SetValue(PageStateView.PageStateProperty, pageState);
            // Every state view shares one button command, PageStateCommand, resolved on the page's
            // binding context, so what the button does is decided by the view model.
            pageStateView.SetBinding(BasePageStateView.ButtonCommandProperty, "PageStateCommand");
            return new StateCondition
            {
                PageState = pageState,
                Content = pageStateView
            };
        }

        /// <summary>
        /// Shared label factory; callers add margins, line height, text or bindings afterwards.
        /// </summary>
        private static Label CreateLabel(Color textColor, string fontFamily, double fontSize)
        {
            return new Label
            {
                TextColor = textColor,
                FontFamily = fontFamily,
                FontSize = fontSize
            };
        }

        /// <summary>
        /// Builds a grey caption above a bound value, indented 16 on both sides. With hideWhenEmpty
        /// the whole block, caption included, disappears when the value is null or empty. With
        /// false, as for Dates, the caption stays visible even when there is no value.
        /// </summary>
        private static StackLayout CreateCaptionedValue(string caption, string valuePath, bool hideWhenEmpty)
        {
            var stack = new StackLayout
            {
                Padding = new Thickness(16, 0),
                Spacing = 4
            };
            if (hideWhenEmpty)
            {
                stack.SetBinding(VisualElement.IsVisibleProperty, new Binding(valuePath, converter: new IsNotNullOrEmptyConverter()));
            }

            var captionLabel = CreateLabel(AppColor.GreyChateau, AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary);
            captionLabel.Text = caption;
            stack.Children.Add(captionLabel);

            var valueLabel = CreateLabel(AppColor.Navy, AppFontFamily.OBMENOSansRegular, AppFontSize.Body);
            valueLabel.SetBinding(Label.TextProperty, valuePath);
            stack.Children.Add(valueLabel);

            return stack;
        }

        /// <summary>
        /// Builds a caption plus a bindable list of people read from itemsPath. The whole block is
        /// hidden when that list is null or empty, so a trip with no participants shows no stray
        /// caption. itemTemplate decides how each entry is drawn.
        /// </summary>
        private static StackLayout CreatePeopleList(string caption, string itemsPath, DataTemplate itemTemplate)
        {
            var stack = new StackLayout { Spacing = 0 };
            stack.SetBinding(VisualElement.IsVisibleProperty, new Binding(itemsPath, converter: new ListIsNotNullOrEmptyConverter()));

            var captionLabel = CreateLabel(AppColor.GreyChateau, AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary);
            captionLabel.Text = caption;
            captionLabel.Margin = new Thickness(16, 0, 16, 4);
            stack.Children.Add(captionLabel);

            var itemsStack = new StackLayout();
            itemsStack.SetBinding(BindableLayout.ItemsSourceProperty, itemsPath);
            BindableLayout.SetItemTemplate(itemsStack, itemTemplate);
            stack.Children.Add(itemsStack);

            return stack;
        }

        /// <summary>
        /// Tappable section header. TouchEffect runs the command at commandPath on tap, and the
        /// chevron shows whether the section at openedPath is open.
        /// </summary>
        private static StackLayout CreateSpoilerHeader(string title, string commandPath, string openedPath)
        {
            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(20, 16)
            };
            header.SetValue(TouchEffect.NativeAnimationProperty, true);
            header.SetBinding(TouchEffect.CommandProperty, commandPath);

            var titleLabel = CreateLabel(AppColor.Navy, AppFontFamily.OBMENOSansMedium, AppFontSize.Body);
            titleLabel.Text = title;
            titleLabel.VerticalOptions = LayoutOptions.Center;
            titleLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
            header.Children.Add(titleLabel);

            // The chevron sits at 90 degrees while closed. When openedPath becomes true the
            // trigger sets -90, a half-turn flip. When it turns false again, the trigger is undone
            // and the rotation returns to 90.
            var chevron = new ExtendedSvgCachedImage
            {
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Rotation = 90
            };
            chevron.SetValue(CachedImage.SourceProperty, AppSvgImage.IcChevronRight);
            chevron.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.Navy);
            var openedTrigger = new DataTrigger(typeof(ExtendedSvgCachedImage))
            {
                Binding = new Binding(openedPath),
                Value = true
            };
            openedTrigger.Setters.Add(new Setter { Property = VisualElement.RotationProperty, Value = -90d });
            chevron.Triggers.Add(openedTrigger);
            header.Children.Add(chevron);

            return header;
        }

        /// <summary>
        /// White card with a requested width of 360, rounded to 14 and centred in its section.
        /// Every card starts with three shimmer bars, and callers append their own content after
        /// them, so the bars always sit at the top.
        /// </summary>
        private static StackLayout CreateFilesCard()
        {
            var card = new StackLayout
            {
                WidthRequest = 360,
                Margin = new Thickness(18, 21),
                Padding = new Thickness(0, 10, 0, 10),
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = AppColor.White
            };
            card.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(14));

            // The decreasing widths 300, 220 and 180 give a ragged, text-like placeholder. All
            // three bars share one visibility binding on IsFilesBusy.
            card.Children.Add(CreateShimmer(new Thickness(16, 8, 16, 0), 300));
            card.Children.Add(CreateShimmer(new Thickness(16, 4, 16, 0), 220));
            card.Children.Add(CreateShimmer(new Thickness(16, 4, 16, 8), 180));

            return card;
        }

        private static ShimmerView CreateShimmer(Thickness margin, double busyWidth)
        {
            var shimmer = new ShimmerView { Margin = margin };
            shimmer.SetBinding(VisualElement.IsVisibleProperty, "IsFilesBusy");
            // IsBusy is set to true once and never bound, so the bar always animates; showing or
            // hiding it is left entirely to the IsFilesBusy visibility binding.
            shimmer.SetValue(ShimmerView.IsBusyProperty, true);
            shimmer.SetValue(ShimmerView.BusyWidthRequestProperty, busyWidth);
            return shimmer;
        }

        /// <summary>
        /// One path drives both the items and the visibility. The stack is hidden for a null or
        /// empty list, so its 12-point padding leaves no empty gap.
        /// </summary>
        private static StackLayout CreateFilesList(string filesPath, DataTemplate itemTemplate)
        {
            var filesStack = new StackLayout
            {
                Spacing = 8,
                Padding = new Thickness(16, 12)
            };
            filesStack.SetBinding(VisualElement.IsVisibleProperty, new Binding(filesPath, converter: new ListIsNotNullOrEmptyConverter()));
            filesStack.SetBinding(BindableLayout.ItemsSourceProperty, filesPath);
            BindableLayout.SetItemTemplate(filesStack, itemTemplate);
            return filesStack;
        }

        /// <summary>
        /// A thin line under a section, shown only while that section is closed because of the
        /// inverted binding. Closed sections are separated by a line, while an open section's grey
        /// content area needs none.
        /// </summary>
        private static BoxView CreateSectionDivider(string openedPath)
        {
            var divider = new BoxView
            {
                HeightRequest = 1,
                Margin = new Thickness(20, 0, 0, 0),
                Color = AppColor.PaleBlue
            };
            divider.SetBinding(VisualElement.IsVisibleProperty, new Binding(openedPath, converter: new InvertedBoolConverter()));
            return divider;
        }

        /// <summary>
        /// PageState defaults to TwoWay, so once bound, a value set on the page flows back to the
        /// source property as well as the other way.
        /// </summary>
        private static readonly BindableProperty PageStateProperty =
            BindableProperty.Create(nameof(PageState), typeof(PageStateType), typeof(BusinessTripDetailsPage), default(PageStateType), BindingMode.TwoWay);

        private static readonly BindableProperty PageStateRetryCommandProperty =
            BindableProperty.Create(nameof(PageStateRetryCommand), typeof(ICommand), typeof(BusinessTripDetailsPage));

        /// <summary>
        /// These fields hold the file titles so other controls can bind to their IsVisible instead
        /// of repeating the visibility conditions; the tickets divider and the residence divider do
        /// this.
        /// </summary>
        private Label ticketsFilesTitle;
        private Label residenceFilesTitle;

        private PageStateType PageState
        {
            get => (PageStateType)GetValue(PageStateProperty);
            set => SetValue(PageStateProperty, value);
        }

        private ICommand PageStateRetryCommand
        {
            get => (ICommand)GetValue(PageStateRetryCommandProperty);
            set => SetValue(PageStateRetryCommandProperty, value);
        }

        /// <summary>
        /// Builds a plainer version of the details tree and binds the page's own PageState and
        /// retry command to the view model. Paths come from nameof on BusinessTripDetailsViewModel,
        /// so renaming a view-model property fails at compile time here rather than silently
        /// breaking a binding. It assigns new labels to ticketsFilesTitle and residenceFilesTitle,
        /// replacing whatever those fields held.
        /// </summary>
        private View CreateDetailsContent()
        {
            // TwoWay keeps the page property and the view model's State in step in both
            // directions.
            this.SetBinding(PageStateProperty, nameof(BusinessTripDetailsViewModel.State), BindingMode.TwoWay);
            this.SetBinding(PageStateRetryCommandProperty, nameof(BusinessTripDetailsViewModel.PageStateCommand));

            var goalLabel = new Label();
            goalLabel.SetBinding(Label.TextProperty, nameof(BusinessTripDetailsViewModel.Goal));

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, nameof(BusinessTripDetailsViewModel.Status));
            statusLabel.SetBinding(Label.TextColorProperty, nameof(BusinessTripDetailsViewModel.StatusColor));

            var statusDescriptionLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.StatusDescription));
            var tripNumberLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.TripNumber));
            var oebsNumberLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.OebsNumber));

            var datesLabel = new Label();
            datesLabel.SetBinding(Label.TextProperty, nameof(BusinessTripDetailsViewModel.Dates));

            var authorsLayout = CreateNameList(nameof(BusinessTripDetailsViewModel.Authors));
            var participantsLayout = CreateNameList(nameof(BusinessTripDetailsViewModel.Participants));

            var reportFilesButton = new Button();
            reportFilesButton.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsReportFilesButtonVisible));
            reportFilesButton.SetBinding(Button.CommandProperty, nameof(BusinessTripDetailsViewModel.ReportFilesCommand));

            var reportFilesDeadlineLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.ReportFilesDeadline));

            var transportHeader = new StackLayout();
            var transportTap = new TapGestureRecognizer();
            transportTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(BusinessTripDetailsViewModel.TransportSpoilerTapCommand));
            transportHeader.GestureRecognizers.Add(transportTap);

            // The spinner runs and shows only while IsFilesBusy is true. The ticket list below
            // uses the inverse, so the spinner and the list never show at once.
            var filesIndicator = new ActivityIndicator();
            filesIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(BusinessTripDetailsViewModel.IsFilesBusy));
            filesIndicator.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsFilesBusy));

            ticketsFilesTitle = new Label();
            // The title is hidden when TicketsFiles is null or empty.
            ticketsFilesTitle.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.TicketsFiles), converter: new ListIsNotNullOrEmptyConverter());

            var ticketsFilesLayout = new StackLayout();
            ticketsFilesLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(BusinessTripDetailsViewModel.TicketsFiles));
            ticketsFilesLayout.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsFilesBusy), converter: new InvertedBoolConverter());

            residenceFilesTitle = new Label();

            var movementLayout = new StackLayout();
            movementLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(BusinessTripDetailsViewModel.MovementCollection));

            // The children appear in this order from top to bottom inside the transport block.
            var transportContent = new StackLayout
            {
                Children = { filesIndicator, ticketsFilesTitle, ticketsFilesLayout, residenceFilesTitle, movementLayout }
            };
            transportContent.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsTransportOpened), BindingMode.TwoWay);

            return new StackLayout
            {
                Children =
                {
                    goalLabel,
                    statusLabel,
                    statusDescriptionLabel,
                    tripNumberLabel,
                    oebsNumberLabel,
                    datesLabel,
                    authorsLayout,
                    participantsLayout,
                    reportFilesButton,
                    reportFilesDeadlineLabel,
                    transportHeader,
                    transportContent
                }
            };
        }

        /// <summary>
        /// A label that hides itself when its bound text is null or empty, so an absent value takes
        /// no space.
        /// </summary>
        private static Label CreateOptionalTextLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            label.SetBinding(IsVisibleProperty, path, converter: new IsNotNullOrEmptyConverter());
            return label;
        }

        /// <summary>
        /// Each item is drawn as a label bound to "." (the item itself), so the text is the item's
        /// string form. The list is hidden when the source is null or empty.
        /// </summary>
        private static StackLayout CreateNameList(string path)
        {
            var layout = new StackLayout();
            BindableLayout.SetItemTemplate(layout, new DataTemplate(() =>
            {
                var nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, ".");
                return nameLabel;
            }));
            layout.SetBinding(BindableLayout.ItemsSourceProperty, path, BindingMode.TwoWay);
            layout.SetBinding(IsVisibleProperty, path, converter: new ListIsNotNullOrEmptyConverter());
            return layout;
        }

        #region Constructor

        /// <summary>
        /// The constructor only builds the view tree; it sets no binding context itself.
        /// </summary>
        public BusinessTripDetailsPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Residence item template

        /// <summary>
        /// Builds one residence entry bound to a BusinessTripResidenceItemViewModel. The entry
        /// holds heading rows, check-in and check-out dates or a "not required" note, and an
        /// expander with body rows. It runs once per item through ResidenceItemTemplate, so every
        /// entry gets its own expander and triggers.
        /// </summary>
        private View CreateResidenceItemView()
        {
            var container = new StackLayout
            {
                Padding = new Thickness(16, 0)
            };

            var expander = new Expander
            {
                StyleId = "expander",
                AnimationLength = 80,
                Direction = ExpandDirection.Up
            };

            // The separator is drawn above every entry except the first, so entries are divided
            // without a leading line.
            var ticketDivider = new BusinessTripTicketDividerView();
            ticketDivider.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.IsFirst), converter: new InvertedBoolConverter()));
            container.Children.Add(ticketDivider);

            var headingRowContainer = new StackLayout
            {
                StyleId = "headingRowContainer",
                Spacing = 0,
                Padding = new Thickness(0, 4, 0, 12)
            };
            headingRowContainer.SetBinding(BindableLayout.ItemsSourceProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.HeadingRowCollection)));
            // Heading rows go through the shared selector from resources, so each row type picks
            // its own template.
            BindableLayout.SetItemTemplateSelector(headingRowContainer, FindItemTemplateSelector());

            // Past entries dim to 0.3 opacity only while collapsed. Expanding a past entry
            // restores full opacity, and entries that are not past never dim.
            var pastCollapsedTrigger = new MultiTrigger(typeof(StackLayout));
            pastCollapsedTrigger.Conditions.Add(new BindingCondition
            {
                Binding = new Binding(nameof(Expander.IsExpanded), source: expander),
                Value = false
            });
            pastCollapsedTrigger.Conditions.Add(new BindingCondition
            {
                Binding = new Binding(nameof(BusinessTripResidenceItemViewModel.IsPast)),
                Value = true
            });
            pastCollapsedTrigger.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.3 });
            headingRowContainer.Triggers.Add(pastCollapsedTrigger);
            container.Children.Add(headingRowContainer);

            var notRequiredLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 12),
                Text = "В проживании нет необходимости",
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body
            };
            // The note and the dates grid bind to the same IsNotRequired flag, one directly and
            // one inverted, so exactly one of them shows.
            notRequiredLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.IsNotRequired)));
            container.Children.Add(notRequiredLabel);

            // The 55:45 star columns split the 300 width left after the 12-point spacing: (300 −
            // 12) × 0.55 = 158.4 for check-in and 129.6 for check-out.
            var datesGrid = new Grid
            {
                ColumnSpacing = 12,
                RowSpacing = 4,
                WidthRequest = 300,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 0, 0, 6),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(55, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(45, GridUnitType.Star) }
                }
            };
            Grid.SetRow(datesGrid, 2);
            datesGrid.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.IsNotRequired), converter: new InvertedBoolConverter()));
            // Opacity is copied from the heading rows, so the dates dim and brighten together with
            // them without a trigger of their own.
            datesGrid.SetBinding(VisualElement.OpacityProperty,
                new Binding(nameof(VisualElement.Opacity), source: headingRowContainer));

            var checkInTitleLabel = new Label
            {
                Text = "Заселение",
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            };
            datesGrid.Children.Add(checkInTitleLabel);

            var checkInDateLabel = new Label
            {
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                VerticalOptions = LayoutOptions.Center,
                FontSize = AppFontSize.Body
            };
            Grid.SetRow(checkInDateLabel, 1);
            // TargetNullValue shows "-" instead of an empty cell when DateIn is null; DateOut
            // below is handled the same way.
            checkInDateLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.DateIn)) { TargetNullValue = "-" });
            datesGrid.Children.Add(checkInDateLabel);

            var checkOutTitleLabel = new Label
            {
                Text = "Выезд",
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            };
            Grid.SetColumn(checkOutTitleLabel, 1);
            datesGrid.Children.Add(checkOutTitleLabel);

            var checkOutDateLabel = new Label
            {
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                VerticalOptions = LayoutOptions.Center,
                FontSize = AppFontSize.Body
            };
            Grid.SetRow(checkOutDateLabel, 1);
            Grid.SetColumn(checkOutDateLabel, 1);
            checkOutDateLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.DateOut)) { TargetNullValue = "-" });
            datesGrid.Children.Add(checkOutDateLabel);

            container.Children.Add(datesGrid);

            var bodyDivider = new BoxView
            {
                HeightRequest = 1,
                Margin = new Thickness(-20, 10, -20, 10),
                Color = AppColor.PaleBlue
            };
            Grid.SetRow(bodyDivider, 3);
            // The divider and the expander both hide when BodyRowCollection is null or empty, so
            // an entry without details shows neither a line nor a toggle.
            bodyDivider.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.BodyRowCollection), converter: new ListIsNotNullOrEmptyConverter()));
            container.Children.Add(bodyDivider);

            Grid.SetRow(expander, 4);
            // This binding is OneTime: the expander starts open unless the entry is past, and
            // later changes to IsPast are not re-applied, so after that the user's toggles alone
            // decide.
            expander.SetBinding(Expander.IsExpandedProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.IsPast), BindingMode.OneTime, new InvertedBoolConverter()));
            expander.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.BodyRowCollection), converter: new ListIsNotNullOrEmptyConverter()));

            var expanderHeader = new ContentView
            {
                Padding = new Thickness(0, 4, 0, 6),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // The toggle header is shown only for past entries. Entries that are not past start
            // expanded and have no control to collapse them.
            expanderHeader.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.IsPast)));
            TouchEffect.SetNativeAnimation(expanderHeader, true);
            // The ripple colour is set only on Android; no colour is set here for other platforms.
            if (Device.RuntimePlatform == Device.Android)
            {
                TouchEffect.SetNativeAnimationColor(expanderHeader, AppColor.RippleEffectWhite);
            }

            var toggleLabel = new Label
            {
                Text = "Раскрыть",
                TextColor = AppColor.DeepSkyBlue,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                VerticalOptions = LayoutOptions.Center,
                FontSize = AppFontSize.Body
            };
            // The trigger tracks the expander's own IsExpanded rather than the view model. It
            // swaps in the collapse text while the entry is open and falls back to the expand text
            // when it closes.
            var expandedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(nameof(Expander.IsExpanded), source: expander),
                Value = true
            };
            expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "Скрыть" });
            toggleLabel.Triggers.Add(expandedTrigger);

            expanderHeader.Content = toggleLabel;
            expander.Header = expanderHeader;

            // The negative top margin pulls the body rows 4 points up, closer to the toggle
            // header.
            var bodyRowContainer = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0, -4, 0, 0)
            };
            bodyRowContainer.SetBinding(BindableLayout.ItemsSourceProperty,
                new Binding(nameof(BusinessTripResidenceItemViewModel.BodyRowCollection)));
            BindableLayout.SetItemTemplateSelector(bodyRowContainer, FindItemTemplateSelector());

            expander.Content = bodyRowContainer;
            container.Children.Add(expander);

            return container;
        }

        /// <summary>
        /// Looks up the selector first in the page's resources, then in the application's. It
        /// returns null when neither has the key or when the stored value is not a
        /// DataTemplateSelector. Residence entries call it for every item, and movement items call
        /// it once when the templates are first created.
        /// </summary>
        private DataTemplateSelector FindItemTemplateSelector()
        {
            if (Resources != null && Resources.TryGetValue("ItemTemplateSelector", out var selector))
            {
                return selector as DataTemplateSelector;
            }

            if (Application.Current?.Resources != null
                && Application.Current.Resources.TryGetValue("ItemTemplateSelector", out var appSelector))
            {
                return appSelector as DataTemplateSelector;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Unlike the row and link loaders, this returns a finished DataTemplate, which
        /// InitializeComponent stores directly and hands to the selector. Each row has a 24×24
        /// icon, a title and an 8×8 marker dot, in three auto-width columns.
        /// </summary>
        private static DataTemplate LoadIconItemTemplate()
            => new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    ColumnSpacing = 8,
                    Padding = new Thickness(0, 8),
                    RowDefinitions =
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = GridLength.Auto},
                        new ColumnDefinition {Width = GridLength.Auto},
                        new ColumnDefinition {Width = GridLength.Auto}
                    }
                };

                var businessTripIcon = new ExtendedSvgCachedImage();

                businessTripIcon.SetBinding(ExtendedSvgCachedImage.SourceProperty,
                    nameof(BusinessTripIconItemViewModel.Icon));
                businessTripIcon.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.SearchBarDarkImagesColor);
                businessTripIcon.SetValue(VisualElement.WidthRequestProperty, 24D);
                businessTripIcon.SetValue(VisualElement.HeightRequestProperty, 24D);
                businessTripIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                businessTripIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);

                grid.Children.Add(businessTripIcon);

                var businessTripLabel = new Label();

                businessTripLabel.SetValue(Grid.ColumnProperty, 1);
                businessTripLabel.SetBinding(Label.TextProperty,
                    nameof(BusinessTripIconItemViewModel.Title));
                businessTripLabel.SetValue(Label.TextColorProperty, AppColor.Navy);
                businessTripLabel.SetValue(Label.FontFamilyProperty, AppFontFamily.OBMENOSansRegular);
                businessTripLabel.SetValue(Label.FontSizeProperty, AppFontSize.Body);
                businessTripLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);

                grid.Children.Add(businessTripLabel);

                var businessTripMarkerObject = new Ellipse();

                businessTripMarkerObject.SetValue(Grid.ColumnProperty, 2);
                businessTripMarkerObject.SetValue(VisualElement.WidthRequestProperty, 8D);
                businessTripMarkerObject.SetValue(VisualElement.HeightRequestProperty, 8D);
                businessTripMarkerObject.SetBinding(VisualElement.IsVisibleProperty,
                    nameof(BusinessTripIconItemViewModel.IsMarkerVisible));
                businessTripMarkerObject.SetValue(View.MarginProperty, new Thickness(0, 2, 0, 0));
                // The marker's fill is a brush made from the app colour. The 2-point top margin
                // shifts it slightly against the text line.
                businessTripMarkerObject.SetValue(Shape.FillProperty, (Brush)AppColor.TextButtonGreen);
                businessTripMarkerObject.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);

                grid.Children.Add(businessTripMarkerObject);

                return grid;
            });

        /// <summary>
        /// Each list item serves as the employee login. A tap runs EmployeeTapCommand on the
        /// nearest ancestor whose binding context is a BusinessTripDetailsViewModel, passing the
        /// same item as the parameter. The relative source is needed because the item view's own
        /// context is the list item, not the page view model.
        /// </summary>
        private static DataTemplate LoadEmployeeTemplate()
            => new DataTemplate(() =>
            {
                var employeeView = new EmployeeView();

                employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
                employeeView.SetBinding(EmployeeView.TapCommandProperty,
                    new Binding("EmployeeTapCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                            typeof(BusinessTripDetailsViewModel))));
                employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");

                return employeeView;
            });

        /// <summary>
        /// Built the same way as LoadEmployeeTemplate; this one serves Participants, while that one
        /// serves Authors.
        /// </summary>
        private static DataTemplate LoadSecondEmployeeTemplate()
            => new DataTemplate(() =>
            {
                var employeeView = new EmployeeView();

                employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
                employeeView.SetBinding(EmployeeView.TapCommandProperty,
                    new Binding("EmployeeTapCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                            typeof(BusinessTripDetailsViewModel))));
                employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");

                return employeeView;
            });

        /// <summary>
        /// Each file item becomes the FilePickerView's binding context through "."; this template
        /// is used for the ticket files.
        /// </summary>
        private static DataTemplate LoadFileTemplate()
            => new DataTemplate(() =>
            {
                var filePickerView = new FilePickerView();

                filePickerView.SetBinding(BindableObject.BindingContextProperty, ".");

                return filePickerView;
            });

        /// <summary>
        /// Same construction, used for the residence files list.
        /// </summary>
        private static DataTemplate LoadSecondFileTemplate()
            => new DataTemplate(() =>
            {
                var filePickerView = new FilePickerView();

                filePickerView.SetBinding(BindableObject.BindingContextProperty, ".");

                return filePickerView;
            });

        #region Row item templates

        /// <summary>
        /// Created when the first movement item renders and reused afterwards, so it keeps the
        /// selector found at that moment.
        /// </summary>
        private BusinessTripDetailsTemplates _templates;

        /// <summary>
        /// One movement (ticket) card, from MovementItemTemplate of BusinessTripDetailsTemplates.xaml.
        /// </summary>
        private object LoadMovementItemTemplate()
        {
            // The templates object is built only on the first call, receiving the selector from
            // FindItemTemplateSelector; later calls reuse it.
            _templates ??= new BusinessTripDetailsTemplates(FindItemTemplateSelector());

            // CreateContent builds a new view from the stored template on each call, so every
            // movement gets its own controls.
            return ((DataTemplate)_templates["MovementItemTemplate"]).CreateContent();
        }

        /// <summary>
        /// Title over text, bound to a BusinessTripRowItemViewModel.
        /// </summary>
        private static object LoadRowItemTemplate()
        {
            // The text sits under the title, and the row is indented 8 on the left with no right
            // margin.
            var textLabel = CreateLabel(AppColor.Navy, AppFontFamily.OBMENOSansRegular, AppFontSize.Body);
            textLabel.SetBinding(Label.TextProperty, nameof(BusinessTripRowItemViewModel.Text));

            return CreateRowItemView(new Thickness(8, 8, 0, 0), textLabel);
        }

        /// <summary>
        /// Title over HTML text whose links run the view model's OpenUrlCommand, bound to a BusinessTripLinkItemViewModel.
        /// </summary>
        private static object LoadLinkItemTemplate()
        {
            var textLabel = new ExtendedHtmlLabel
            {
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body
            };
            textLabel.SetBinding(Label.TextProperty, nameof(BusinessTripLinkItemViewModel.Text));
            // Links in the HTML run OpenUrlCommand on the page view model. That command is reached
            // through the relative source because each row's context is the row item.
            textLabel.SetBinding(ExtendedHtmlLabel.NavigatingCommandProperty,
                new Binding(nameof(BusinessTripDetailsViewModel.OpenUrlCommand),
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(BusinessTripDetailsViewModel))));

            // Link rows are indented 16 on both sides, unlike plain rows.
            return CreateRowItemView(new Thickness(16, 8, 16, 0), textLabel);
        }

        /// <summary>
        /// Stacks a grey title bound to Title above the given view with 4 points between them.
        /// textView is changed in place (vertically centred) before being added, so every call
        /// needs a new view.
        /// </summary>
        private static View CreateRowItemView(Thickness margin, View textView)
        {
            var titleLabel = CreateLabel(AppColor.GreyChateau, AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary);
            titleLabel.SetBinding(Label.TextProperty, nameof(BusinessTripRowItemViewModel.Title));

            textView.VerticalOptions = LayoutOptions.Center;

            return new StackLayout
            {
                Spacing = 4,
                Margin = margin,
                Children = { titleLabel, textView }
            };
        }

        #endregion
    }
}
