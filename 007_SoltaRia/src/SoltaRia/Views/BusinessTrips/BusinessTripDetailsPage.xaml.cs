using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Shared;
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

namespace SoltaRia.Views.BusinessTrips
{
    public partial class BusinessTripDetailsPage : BasePage
    {
        /// <summary>
        /// Builds the page in code: templates go into Resources first, so any lookup of the
        /// selector or the item templates by key from this page's resources resolves to these
        /// instances.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            var residenceItemTemplate = new DataTemplate(LoadResidenceItemTemplate);
            var movementItemTemplate = new DataTemplate(LoadMovementItemTemplate);
            var rowItemTemplate = new DataTemplate(LoadRowItemTemplate);
            var linkItemTemplate = new DataTemplate(LoadLinkItemTemplate);
            var iconItemTemplate = new DataTemplate(LoadIconItemTemplate);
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

            headerStack.Children.Add(CreatePeopleList("Инициатор заявки", "Authors", new DataTemplate(LoadAuthorItemTemplate)));
            headerStack.Children.Add(CreatePeopleList("Участники", "Participants", new DataTemplate(LoadParticipantItemTemplate)));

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

            transportCard.Children.Add(CreateFilesList("TicketsFiles", new DataTemplate(LoadTicketFileItemTemplate)));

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

            residenceCard.Children.Add(CreateFilesList("ResidenceFiles", new DataTemplate(LoadResidenceFileItemTemplate)));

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
        /// Each error-like state gets a PageStateView whose button runs the view model's
        /// PageStateCommand; None and Loading are added elsewhere without content.
        /// </summary>
        private static StateCondition CreatePageStateCondition(PageStateType pageState)
        {
            var pageStateView = new PageStateView();
            pageStateView.SetValue(PageStateView.PageStateProperty, pageState);
            pageStateView.SetBinding(BasePageStateView.ButtonCommandProperty, "PageStateCommand");
            return new StateCondition
            {
                PageState = pageState,
                Content = pageStateView
            };
        }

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
        /// When hideWhenEmpty is true the whole caption and value block collapses on a null or
        /// empty value, so no caption is left standing alone; when false, the caption always shows.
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
        /// The block, caption included, is hidden while the bound list is null or empty, so an
        /// empty list leaves no orphan caption.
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
        /// The whole header row is the tap target through TouchEffect; the command is expected to
        /// toggle the bound opened flag.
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

            // The chevron starts rotated 90 degrees; while the opened flag is true the trigger
            // sets it to -90, so the arrow flips between the two states.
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
        /// Every files card starts with three shimmer placeholders; other content is appended after
        /// them, so the shimmers stay on top.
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

            // Widths 300, 220 and 180 give placeholder lines of decreasing length, with extra
            // bottom margin only on the last.
            card.Children.Add(CreateShimmer(new Thickness(16, 8, 16, 0), 300));
            card.Children.Add(CreateShimmer(new Thickness(16, 4, 16, 0), 220));
            card.Children.Add(CreateShimmer(new Thickness(16, 4, 16, 8), 180));

            return card;
        }

        /// <summary>
        /// IsBusy is fixed to true, so visibility bound to IsFilesBusy alone decides whether the
        /// placeholder animates on screen.
        /// </summary>
        private static ShimmerView CreateShimmer(Thickness margin, double busyWidth)
        {
            var shimmer = new ShimmerView { Margin = margin };
            shimmer.SetBinding(VisualElement.IsVisibleProperty, "IsFilesBusy");
            shimmer.SetValue(ShimmerView.IsBusyProperty, true);
            shimmer.SetValue(ShimmerView.BusyWidthRequestProperty, busyWidth);
            return shimmer;
        }

        private static StackLayout CreateFilesList(string filesPath, DataTemplate itemTemplate)
        {
            var filesStack = new StackLayout
            {
                Spacing = 8,
                Padding = new Thickness(16, 12)
            };
            // Visibility and items use the same path, so the padded list takes no space when there
            // are no files.
            filesStack.SetBinding(VisualElement.IsVisibleProperty, new Binding(filesPath, converter: new ListIsNotNullOrEmptyConverter()));
            filesStack.SetBinding(BindableLayout.ItemsSourceProperty, filesPath);
            BindableLayout.SetItemTemplate(filesStack, itemTemplate);
            return filesStack;
        }

        /// <summary>
        /// The divider shows only while its section is collapsed, because an open section's grey
        /// content already separates it from what follows.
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
    }
}
