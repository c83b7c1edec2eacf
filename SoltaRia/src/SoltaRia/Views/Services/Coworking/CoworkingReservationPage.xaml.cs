/*
 * Builds a coworking reservation details screen entirely in code, binding each element by property
 * name to the page's BindingContext. The header shows the names, title badges, and date and time.
 * IsPeriod switches between a single-day grid (date, start, end) and a period grid (start and end
 * date-times). The address and metro rows both fire AddressTapCommand. Below come the floor
 * scheme, the description badges, then either the parking details or the participants, chosen by
 * IsParking, and a cancel button shown by IsInitiator. Four static factories supply the item
 * templates, and two of them reach back to the CoworkingReservationViewModel ancestor for their
 * tap commands.
 */
using System;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.Coworking;
using SoltaRia.Views.Directory.View;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using XamEffects;
using TouchEffect = Xamarin.CommunityToolkit.Effects.TouchEffect;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingReservationPage : BasePage
    {
        /// <summary>
        /// Builds the page in code instead of XAML. Bindings are by name, so renaming a view model
        /// property silently blanks that element.
        /// </summary>
        private void InitializeComponent()
        {
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);

            var pageContent = new BasePageContent();
            pageContent.SetValue(BasePageContent.TitleViewTextProperty, "Бронирование");
            pageContent.Effects.Add(new SoltaRia.Effects.SafeAreaTopPaddingEffect());

            var scrollView = new ScrollView { Padding = new Thickness(0, 0, 0, 16) };
            var rootLayout = new StackLayout { BackgroundColor = AppColor.PaleGray };

            // Header
            var headerLayout = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Padding = new Thickness(0, 0, 0, 16)
            };
            headerLayout.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(0, 0, 24, 24));

            var coworkingNameLabel = new Label
            {
                TextColor = AppColor.BlueGray,
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                LineHeight = AppTextLineHeight.BodySecondary,
                Margin = new Thickness(16, 16, 16, 0)
            };
            coworkingNameLabel.SetBinding(Label.TextProperty, "CoworkingName");
            headerLayout.Children.Add(coworkingNameLabel);

            var nameLabel = new Label
            {
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Title,
                FontFamily = AppFontFamily.OBMENOWideMedium,
                LineHeight = AppTextLineHeight.Title,
                Margin = new Thickness(16, 4)
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            headerLayout.Children.Add(nameLabel);

            var headingBadgesLayout = new FlexLayout
            {
                Direction = FlexDirection.Row,
                Wrap = FlexWrap.Wrap,
                JustifyContent = FlexJustify.Start,
                AlignItems = FlexAlignItems.Start,
                AlignContent = FlexAlignContent.Start,
                VerticalOptions = LayoutOptions.Start,
                InputTransparent = true,
                Padding = new Thickness(16, 6)
            };
            headingBadgesLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HeadingBadges", converter: new ListIsNotNullOrEmptyConverter()));
            headingBadgesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "HeadingBadges");
            BindableLayout.SetItemTemplate(headingBadgesLayout, new DataTemplate(CreateTitleBadgeTemplateContent));
            headerLayout.Children.Add(headingBadgesLayout);

            // Date and time
            var dateTimeGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(18, 8),
                Margin = new Thickness(16, 12),
                BackgroundColor = AppColor.PaleGray,
                IsClippedToBounds = false
            };
            dateTimeGrid.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(16));

            var singleDayGrid = new Grid();
            singleDayGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPeriod", converter: new SoltaRia.Converters.BoolToNegativeConverter()));
            singleDayGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            singleDayGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2) });
            singleDayGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            singleDayGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2) });
            singleDayGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var dateLayout = new StackLayout
            {
                Margin = new Thickness(0, 4),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 2
            };
            Grid.SetColumn(dateLayout, 0);
            dateLayout.Children.Add(new Label
            {
                Text = "Дата",
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            });
            var dateValueLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.EndAndExpand,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            dateValueLabel.SetBinding(Label.TextProperty, "Date");
            dateLayout.Children.Add(dateValueLabel);
            singleDayGrid.Children.Add(dateLayout);

            var firstDivider = new BoxView
            {
                WidthRequest = 2,
                Color = AppColor.Lavender,
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetColumn(firstDivider, 1);
            firstDivider.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(1));
            singleDayGrid.Children.Add(firstDivider);

            var timeFromLayout = new StackLayout
            {
                Margin = new Thickness(0, 4),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 2
            };
            Grid.SetColumn(timeFromLayout, 2);
            timeFromLayout.Children.Add(new Label
            {
                Text = "Начало",
                MaxLines = 1,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            });
            var timeFromLabel = new Label
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.Center,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            timeFromLabel.SetBinding(Label.TextProperty, "TimeFrom");
            timeFromLayout.Children.Add(timeFromLabel);
            singleDayGrid.Children.Add(timeFromLayout);

            var secondDivider = new BoxView
            {
                WidthRequest = 2,
                Color = AppColor.Lavender,
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetColumn(secondDivider, 3);
            secondDivider.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(1));
            singleDayGrid.Children.Add(secondDivider);

            var timeToLayout = new StackLayout
            {
                Margin = new Thickness(0, 4),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Spacing = 2
            };
            Grid.SetColumn(timeToLayout, 4);
            timeToLayout.Children.Add(new Label
            {
                Text = "Окончание",
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            });
            var timeToLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.EndAndExpand,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            timeToLabel.SetBinding(Label.TextProperty, "TimeTo");
            timeToLayout.Children.Add(timeToLabel);
            singleDayGrid.Children.Add(timeToLayout);
            dateTimeGrid.Children.Add(singleDayGrid);

            var periodGrid = new Grid();
            periodGrid.SetBinding(VisualElement.IsVisibleProperty, "IsPeriod");
            periodGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            periodGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2) });
            periodGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var periodFromLayout = new StackLayout
            {
                Margin = new Thickness(0, 4),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Spacing = 2
            };
            periodFromLayout.Children.Add(new Label
            {
                Text = "Начало",
                MaxLines = 1,
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            });
            var dateTimeFromLabel = new Label
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.Start,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            dateTimeFromLabel.SetBinding(Label.TextProperty, "DateTimeFrom");
            periodFromLayout.Children.Add(dateTimeFromLabel);
            periodGrid.Children.Add(periodFromLayout);

            var periodDivider = new BoxView
            {
                WidthRequest = 2,
                Color = AppColor.Lavender,
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetColumn(periodDivider, 1);
            periodDivider.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(1));
            periodGrid.Children.Add(periodDivider);

            var periodToLayout = new StackLayout
            {
                Margin = new Thickness(16, 4, 0, 4),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Spacing = 2
            };
            Grid.SetColumn(periodToLayout, 2);
            periodToLayout.Children.Add(new Label
            {
                Text = "Окончание",
                MaxLines = 1,
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            });
            var dateTimeToLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.EndAndExpand,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            };
            dateTimeToLabel.SetBinding(Label.TextProperty, "DateTimeTo");
            periodToLayout.Children.Add(dateTimeToLabel);
            periodGrid.Children.Add(periodToLayout);
            dateTimeGrid.Children.Add(periodGrid);
            headerLayout.Children.Add(dateTimeGrid);

            // Address
            var addressGrid = new Grid { Padding = new Thickness(16, 8) };
            addressGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("CoworkingAddress", converter: new IsNotNullOrEmptyConverter()));
            addressGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            addressGrid.SetBinding(TouchEffect.CommandProperty, "AddressTapCommand");
            addressGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
            addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var placePinImage = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcPlacePin,
                WidthRequest = 18,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            placePinImage.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.DeepSkyBlue);
            addressGrid.Children.Add(placePinImage);

            var addressLabel = new Label
            {
                TextColor = AppColor.DeepSkyBlue,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body
            };
            Grid.SetColumn(addressLabel, 1);
            addressLabel.SetBinding(Label.TextProperty, "CoworkingAddress");
            addressGrid.Children.Add(addressLabel);
            headerLayout.Children.Add(addressGrid);

            // Metro
            var metroGrid = new Grid { Padding = new Thickness(16, 8) };
            metroGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("Metro", converter: new IsNotNullOrEmptyConverter()));
            metroGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            metroGrid.SetBinding(TouchEffect.CommandProperty, "AddressTapCommand");
            metroGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            metroGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
            metroGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            metroGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            metroGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var metroImage = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcMetro,
                WidthRequest = 20,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            metroImage.SetBinding(ExtendedSvgCachedImage.TintColorProperty, "Metro.Color");
            metroGrid.Children.Add(metroImage);

            var stationLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            };
            Grid.SetColumn(stationLabel, 1);
            stationLabel.SetBinding(Label.TextProperty, "Metro.Station");
            metroGrid.Children.Add(stationLabel);

            var walkImage = new ExtendedSvgCachedImage
            {
                Margin = new Thickness(12, 0, 0, 0),
                Source = AppSvgImage.IcHumanWalk,
                WidthRequest = 15,
                HeightRequest = 15,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(walkImage, 2);
            walkImage.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.BlueGray);
            metroGrid.Children.Add(walkImage);

            var durationLabel = new Label
            {
                Margin = new Thickness(4, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary
            };
            Grid.SetColumn(durationLabel, 3);
            durationLabel.SetBinding(Label.TextProperty, new Binding("Metro.Duration", stringFormat: "{0} мин"));
            metroGrid.Children.Add(durationLabel);
            headerLayout.Children.Add(metroGrid);
            rootLayout.Children.Add(headerLayout);

            // Floor scheme
            var schemeLayout = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Margin = new Thickness(0, 16, 0, 0),
                Padding = new Thickness(16, 20, 16, 16),
                Spacing = 16
            };
            schemeLayout.SetBinding(VisualElement.IsVisibleProperty, "HasScheme");
            schemeLayout.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));

            var schemeHeaderGrid = new Grid();
            schemeHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            schemeHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            schemeHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            schemeHeaderGrid.Children.Add(new Label
            {
                Text = "Схема этажа",
                VerticalOptions = LayoutOptions.Center,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            });
            var openSchemeLabel = new Label
            {
                Text = "Смотреть",
                VerticalOptions = LayoutOptions.Center,
                TextColor = AppColor.DeepSkyBlue,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body
            };
            Grid.SetColumn(openSchemeLabel, 1);
            openSchemeLabel.SetBinding(TouchEffect.CommandProperty, "OpenSchemeCommand");
            openSchemeLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
            if (Device.RuntimePlatform == Device.Android)
                openSchemeLabel.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
            schemeHeaderGrid.Children.Add(openSchemeLabel);
            schemeLayout.Children.Add(schemeHeaderGrid);

            var schemeView = new CoworkingSchemeView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 200,
                BorderColor = AppColor.PaleGray,
                CornerRadius = 24f
            };
            schemeView.SetBinding(CoworkingSchemeView.ResourceIdProperty, "ResourceId");
            schemeView.SetBinding(CoworkingSchemeView.FloorProperty, "Floor");
            schemeView.SetBinding(CoworkingSchemeView.AliasProperty, "Alias");
            schemeView.SetBinding(TouchEffect.CommandProperty, "OpenSchemeCommand");
            schemeView.SetValue(TouchEffect.NativeAnimationProperty, true);
            if (Device.RuntimePlatform == Device.Android)
                schemeView.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
            schemeLayout.Children.Add(schemeView);
            rootLayout.Children.Add(schemeLayout);

            // Description
            var descriptionLayout = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Padding = new Thickness(0, 16),
                Margin = new Thickness(0, 16, 0, 0),
                Spacing = 16
            };
            descriptionLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("DescriptionBadges", converter: new ListIsNotNullOrEmptyConverter()));
            descriptionLayout.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));
            descriptionLayout.Children.Add(new Label
            {
                Text = "Описание",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(16, 4, 16, 0),
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            });
            var descriptionBadgesLayout = new FlexLayout
            {
                Direction = FlexDirection.Row,
                Wrap = FlexWrap.Wrap,
                JustifyContent = FlexJustify.Start,
                AlignItems = FlexAlignItems.Start,
                AlignContent = FlexAlignContent.Start,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(16, 0)
            };
            descriptionBadgesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DescriptionBadges");
            BindableLayout.SetItemTemplate(descriptionBadgesLayout, new DataTemplate(CreateDescriptionBadgeTemplateContent));
            descriptionLayout.Children.Add(descriptionBadgesLayout);
            rootLayout.Children.Add(descriptionLayout);

            // Parking
            var parkingLayout = new StackLayout
            {
                Padding = new Thickness(0, 16, 0, 0),
                Margin = new Thickness(0, 16, 0, 0),
                BackgroundColor = AppColor.White
            };
            parkingLayout.SetBinding(VisualElement.IsVisibleProperty, "IsParking");
            parkingLayout.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));
            parkingLayout.Children.Add(new Label
            {
                Text = "Ваши данные",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(16, 6, 16, 8),
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            });
            var parkingDetailsLayout = new StackLayout
            {
                Spacing = 4,
                Padding = new Thickness(16, 4, 16, 8)
            };
            parkingDetailsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ParkingDetailsCollection");
            BindableLayout.SetItemTemplate(parkingDetailsLayout, new DataTemplate(CreateTitleDescriptionTemplateContent));
            parkingLayout.Children.Add(parkingDetailsLayout);
            rootLayout.Children.Add(parkingLayout);

            // Participants
            var participantsLayout = new StackLayout
            {
                Margin = new Thickness(0, 16, 0, 0),
                Padding = new Thickness(0, 16, 0, 8),
                BackgroundColor = AppColor.White
            };
            participantsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsParking", converter: new InvertedBoolConverter()));
            participantsLayout.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));

            var participantsHeaderLayout = new StackLayout
            {
                Spacing = 8,
                Padding = new Thickness(16, 4, 16, 8),
                Orientation = StackOrientation.Horizontal
            };
            participantsHeaderLayout.Children.Add(new Label
            {
                Text = "Участники",
                VerticalOptions = LayoutOptions.Center,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.Body
            });
            var participantCountLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Padding = new Thickness(7.5, 2),
                Margin = new Thickness(0, 2, 0, 0),
                BackgroundColor = AppColor.PaleGray,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Small
            };
            participantCountLabel.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(20));
            participantCountLabel.SetBinding(Label.TextProperty, "TotalParticipantCount");
            participantsHeaderLayout.Children.Add(participantCountLabel);
            participantsLayout.Children.Add(participantsHeaderLayout);

            var initiatorTitleLabel = new Label
            {
                Text = "Организатор",
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary,
                Margin = new Thickness(16, 8, 16, 6)
            };
            initiatorTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("InitiatorLogin", converter: new IsNotNullOrEmptyConverter()));
            participantsLayout.Children.Add(initiatorTitleLabel);

            var initiatorView = new EmployeeView();
            initiatorView.SetBinding(EmployeeView.EmployeeLoginProperty, "InitiatorLogin");
            initiatorView.SetBinding(EmployeeView.TapCommandProperty, "EmployeeTapCommand");
            initiatorView.SetBinding(EmployeeView.TapCommandParameterProperty, "InitiatorLogin");
            initiatorView.SetBinding(VisualElement.IsVisibleProperty, new Binding("InitiatorLogin", converter: new IsNotNullOrEmptyConverter()));
            initiatorView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
            participantsLayout.Children.Add(initiatorView);

            var attendeesTitleLabel = new Label
            {
                Text = "Приглашенные",
                TextColor = AppColor.GreyChateau,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary,
                Margin = new Thickness(16, 12, 16, 6)
            };
            attendeesTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Attendees", converter: new ListIsNotNullOrEmptyConverter()));
            participantsLayout.Children.Add(attendeesTitleLabel);

            var attendeesLayout = new StackLayout();
            attendeesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Attendees");
            attendeesLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Attendees", converter: new ListIsNotNullOrEmptyConverter()));
            BindableLayout.SetItemTemplate(attendeesLayout, new DataTemplate(CreateEmployeeTemplateContent));
            participantsLayout.Children.Add(attendeesLayout);
            rootLayout.Children.Add(participantsLayout);

            // Cancel
            var cancelButton = new BaseButton
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(16)
            };
            cancelButton.SetValue(BaseButton.TextProperty, "Отменить бронирование");
            cancelButton.SetBinding(VisualElement.IsVisibleProperty, "IsInitiator");
            cancelButton.SetBinding(BaseButton.CommandProperty, "CancelReservationCommand");
            rootLayout.Children.Add(cancelButton);

            scrollView.Content = rootLayout;
            pageContent.Content = scrollView;
            Content = pageContent;
        }

        /// <summary>
        /// Takes no view model itself; bindings resolve once a BindingContext is assigned, and the
        /// relative bindings in the templates need an ancestor whose BindingContext is a
        /// CoworkingReservationViewModel.
        /// </summary>
        public CoworkingReservationPage()
        {
            // Builds the code-declared layout; named elements stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Title badges are display only and carry no tap effect.
        /// </summary>
        private static object CreateTitleBadgeTemplateContent()
        {
            var badge = new BaseBadge();
            // The wrapper's 8-unit right and 4-unit vertical padding spaces neighbouring badges in
            // the wrapping FlexLayout; the description badge gets the same spacing through its own
            // Margin instead.
            var contentView = new ContentView();
            contentView.Padding = new Thickness(0, 4, 8, 4);
            badge.SetBinding(BaseBadge.TextProperty, nameof(TitleDescriptionItemViewModel.Title));
            // Items without a BackgroundColor, or where the binding fails, fall back to
            // DeepSkyBlue so the badge is never left transparent.
            badge.SetBinding(VisualElement.BackgroundColorProperty, new Binding(nameof(TitleDescriptionItemViewModel.BackgroundColor))
            {
                TargetNullValue = AppColor.DeepSkyBlue,
                FallbackValue = AppColor.DeepSkyBlue
            });
            contentView.Content = badge;
            return contentView;
        }

        /// <summary>
        /// Builds one tappable description badge per item; its pale background and navy text are
        /// fixed, unlike the title badges, whose color is bound per item.
        /// </summary>
        private static object CreateDescriptionBadgeTemplateContent()
        {
            var badge = new BaseBadge();
            badge.SetValue(TouchEffect.NativeAnimationProperty, true);
            // Only Android gets the white ripple; other platforms keep the effect's default
            // animation color.
            badge.SetValue(TouchEffect.NativeAnimationColorProperty, Device.RuntimePlatform == Device.Android
                ? AppColor.RippleEffectWhite
                : (Color)TouchEffect.NativeAnimationColorProperty.DefaultValue);
            // The badge's own context is the item, so the tap command is taken from the nearest
            // ancestor whose BindingContext is the page view model, and the item itself is passed
            // as the parameter.
            badge.SetBinding(TouchEffect.CommandProperty, new Binding("DescriptionBadgeTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CoworkingReservationViewModel))));
            // "." binds to the item itself, so the command receives the whole item, not just its
            // title, and can read or change IsExpanded.
            badge.SetBinding(TouchEffect.CommandParameterProperty, ".");
            badge.SetBinding(BaseBadge.TextProperty, nameof(TitleDescriptionItemViewModel.Title));
            badge.Margin = new Thickness(0, 4, 8, 4);
            badge.BackgroundColor = AppColor.PaleGray;
            badge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);

            // The trigger compares against the string "True", so it fires only when IsExpanded
            // converts to that text; lifting MaxLines to int.MaxValue then shows the whole title,
            // and the badge's normal line limit applies again when it turns false.
            var expandedTrigger = new Xamarin.Forms.DataTrigger(typeof(BaseBadge))
            {
                Binding = new Binding("IsExpanded"),
                Value = "True"
            };
            expandedTrigger.Setters.Add(new Setter
            {
                Property = BaseBadge.MaxLinesProperty,
                Value = int.MaxValue
            });
            badge.Triggers.Add(expandedTrigger);
            return badge;
        }

        /// <summary>
        /// Row template for the parking details: the title goes in the first row and the
        /// description in the second, both in a single Auto column sized to its content.
        /// </summary>
        private static object CreateTitleDescriptionTemplateContent()
        {
            var grid = new Grid();
            grid.RowSpacing = 4;
            grid.Margin = new Thickness(0, 8);
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(TitleDescriptionItemViewModel.Title));
            // The title is cut to one line with an ellipsis, while the description below has no
            // line limit and wraps.
            titleLabel.MaxLines = 1;
            titleLabel.LineBreakMode = LineBreakMode.TailTruncation;
            titleLabel.TextColor = AppColor.GreyChateau;
            titleLabel.FontFamily = AppFontFamily.OBMENOSansRegular;
            titleLabel.FontSize = AppFontSize.BodySecondary;
            grid.Children.Add(titleLabel);

            var descriptionLabel = new Label();
            Grid.SetRow(descriptionLabel, 1);
            // A null Description shows "-" so the row keeps its second line instead of collapsing.
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(TitleDescriptionItemViewModel.Description))
            {
                TargetNullValue = "-"
            });
            descriptionLabel.TextColor = AppColor.Navy;
            descriptionLabel.FontFamily = AppFontFamily.OBMENOSansRegular;
            descriptionLabel.FontSize = AppFontSize.Body;
            descriptionLabel.VerticalOptions = LayoutOptions.Center;
            grid.Children.Add(descriptionLabel);
            return grid;
        }

        /// <summary>
        /// Each attendee item is bound with "." as the login, so the Attendees collection must hold
        /// login values themselves rather than objects carrying a login property.
        /// </summary>
        private static object CreateEmployeeTemplateContent()
        {
            var employeeView = new EmployeeView();
            employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
            // Like the description badge, the tap command resolves from the ancestor view model
            // while the item, used as the employee login, is the parameter.
            employeeView.SetBinding(EmployeeView.TapCommandProperty, new Binding("EmployeeTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CoworkingReservationViewModel))));
            employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");
            // The divider is hidden here, as it is on the initiator row, so that the stacked
            // employee rows show no separators between them.
            employeeView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
            return employeeView;
        }
    }
}
