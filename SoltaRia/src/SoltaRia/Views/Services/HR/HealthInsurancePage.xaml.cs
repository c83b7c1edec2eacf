/*
 * Shows health-insurance information on a page with two segments: segment "0" shows the policy
 * card, two expanders and a HelpDesk link, and segment "1" shows a searchable clinic list with two
 * empty-state panels. The constructor runs the in-code InitializeComponent, which builds the whole
 * tree and places it in a StateContainer bound to State, so the tabs appear only in Default state
 * and the other states show their own views. That container is the page content of a modal bottom
 * sheet, which shows more policy details and closes through DismissBottomSheetCommand. Clinic rows
 * come from CreateMedicalItemTemplate, which uses CreateMedicalCategoryTemplate for each row's
 * badges, and every value and command comes through bindings to the page's binding context.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Svg.Forms;
using TalvoNex.Core.Components.Behaviors;
using SoltaRia.Definitions.Enums;
using SoltaRia.Helpers;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Services.HR.HealthInsurance;
using SoltaRia.Views.Common;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms.PancakeView;
using BaseSearchBar = TalvoNex.Core.Components.ViewControls.Base.BaseSearchBar;
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;
using Xamarin.Forms.Shapes;
using TouchEffect = Xamarin.CommunityToolkit.Effects.TouchEffect;
using System.Windows.Input;
#nullable disable
#pragma warning disable 105
#pragma warning restore 105
#pragma warning disable 108
#pragma warning restore 108

namespace SoltaRia.Views.Services.HR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HealthInsurancePage : BasePage
    {
        /// <summary>
        /// This runs the parameterless InitializeComponent defined below, which builds the controls
        /// in code and assigns segmentedControl, expander and expanderDoctor;
        /// __InitComponentRuntime is not called from here.
        /// </summary>
        public HealthInsurancePage()
        {
            // Loads the XAML controls; named elements stay null before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the page in code. Each tab starts hidden and is shown only when the segmented
        /// control's SelectedSegment matches "0" or "1". The tabs are visible only in the Default
        /// page state.
        /// </summary>
        private void InitializeComponent()
        {
            void SetAndroidRipple(BindableObject view)
            {
                if (Device.RuntimePlatform == Device.Android)
                    view.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
            }

            Label CreateLabel(string fontFamily, double fontSize, Color textColor) =>
                new Label { FontFamily = fontFamily, FontSize = fontSize, TextColor = textColor };

            SvgImageCustomizeColorBehavior CreateTint(Color color)
            {
                var behavior = new SvgImageCustomizeColorBehavior();
                behavior.SetValue(SvgImageCustomizeColorBehavior.TintColorProperty, color);
                return behavior;
            }

            StateCondition CreateErrorCondition(PageStateType pageState)
            {
                var stateView = new PageStateView();
                stateView.SetValue(PageStateView.PageStateProperty, pageState);
                stateView.SetBinding(BasePageStateView.ButtonCommandProperty, "PageStateCommand");
                return new StateCondition { PageState = pageState, Content = stateView };
            }

            Grid CreateExpanderHeader(string title, Expander owner)
            {
                var header = new Grid { Padding = new Thickness(16, 0), ColumnSpacing = 12 };
                header.SetValue(TouchEffect.NativeAnimationProperty, true);
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var titleLabel = new Label
                {
                    Text = title,
                    TextColor = AppColor.Navy,
                    FontSize = AppFontSize.Body,
                    LineHeight = AppTextLineHeight.Body,
                    FontFamily = AppFontFamily.OBMENOSansBold
                };
                if (Device.RuntimePlatform == Device.iOS)
                    titleLabel.Margin = new Thickness(0, 12, 0, 16);
                else if (Device.RuntimePlatform == Device.Android)
                    titleLabel.Margin = new Thickness(0, 16);
                header.Children.Add(titleLabel);

                var chevron = new SvgCachedImage
                {
                    Source = AppSvgImage.IcChevronRight,
                    Margin = new Thickness(0, 15, 0, 0),
                    WidthRequest = 24,
                    HeightRequest = 24,
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Center,
                    Rotation = 90
                };
                Grid.SetColumn(chevron, 1);
                chevron.Triggers.Add(new DataTrigger(typeof(SvgCachedImage))
                {
                    Binding = new Binding("IsExpanded", source: owner),
                    Value = "True",
                    Setters = { new Setter { Property = VisualElement.RotationProperty, Value = -90d } }
                });
                chevron.Behaviors.Add(CreateTint(AppColor.Navy));
                header.Children.Add(chevron);
                return header;
            }

            BulletItemView CreatePhoneItem(string caption, string phonePath)
            {
                var item = new BulletItemView();
                item.SetValue(TouchEffect.NativeAnimationProperty, true);
                SetAndroidRipple(item);
                item.SetBinding(TouchEffect.CommandProperty, "PhoneTapCommand");
                item.SetBinding(TouchEffect.CommandParameterProperty, phonePath);
                var phoneSpan = new Span { TextColor = AppColor.DeepSkyBlue };
                phoneSpan.SetBinding(Span.TextProperty, phonePath);
                item.SetValue(BulletItemView.DescriptionProperty, new FormattedString
                {
                    Spans = { new Span { Text = caption }, phoneSpan }
                });
                return item;
            }

            StackLayout CreateContactBlock(string caption, string valuePath, Color valueColor)
            {
                var block = new StackLayout { Spacing = 2, Padding = new Thickness(16, 6) };
                var captionLabel = CreateLabel(AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary, AppColor.BlueGray);
                captionLabel.Text = caption;
                block.Children.Add(captionLabel);
                var valueLabel = CreateLabel(AppFontFamily.OBMENOSansRegular, AppFontSize.Body, valueColor);
                valueLabel.SetBinding(Label.TextProperty, valuePath);
                block.Children.Add(valueLabel);
                return block;
            }

            Divider();

            BoxView Divider()
            {
                var divider = new BoxView
                {
                    HeightRequest = 1,
                    Margin = new Thickness(16, 0),
                    BackgroundColor = AppColor.DashedViewColor
                };
                Grid.SetRow(divider, 1);
                return divider;
            }

            // Page states
            var stateContainer = new StateContainer();
            stateContainer.SetBinding(StateContainer.PageStateProperty, "State");

            var unavailableView = new PageStateView();
            unavailableView.SetValue(PageStateView.PageStateProperty, PageStateType.NoData);
            unavailableView.SetValue(PageStateView.TitleProperty, (FormattedString)"Информация по вашему полису на данный момент недоступна");
            unavailableView.SetBinding(BasePageStateView.ButtonCommandProperty, "UnavailableCommand");
            unavailableView.SetValue(PageStateView.ImageProperty, AppPNGImage.IcEmojiMagnifier);
            unavailableView.SetValue(PageStateView.ButtonTextProperty, "Подробнее");
            stateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.NoData, Content = unavailableView });
            stateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.None });
            stateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Loading });
            stateContainer.Conditions.Add(CreateErrorCondition(PageStateType.NoInternet));
            stateContainer.Conditions.Add(CreateErrorCondition(PageStateType.Timeout));
            stateContainer.Conditions.Add(CreateErrorCondition(PageStateType.AppError));
            stateContainer.Conditions.Add(CreateErrorCondition(PageStateType.Forbidden));

            // Main content
            var mainGrid = new Grid();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            segmentedControl = new BaseSegmentedControl
            {
                StyleId = "segmentedControl",
                Margin = new Thickness(16, 12, 16, 4)
            };
            segmentedControl.SetBinding(BaseSegmentedControl.SelectedSegmentProperty, "SelectedSegment", BindingMode.TwoWay);
            var policyOption = new BaseSegmentedControlOption();
            policyOption.SetValue(BaseSegmentedControlOption.TextProperty, "Мой полис");
            segmentedControl.Options.Add(policyOption);
            var clinicsOption = new BaseSegmentedControlOption();
            clinicsOption.SetValue(BaseSegmentedControlOption.TextProperty, "Клиники");
            segmentedControl.Options.Add(clinicsOption);
            mainGrid.Children.Add(segmentedControl);

            var tabsGrid = new Grid();
            Grid.SetRow(tabsGrid, 1);

            // Policy tab
            var policyScrollView = new ScrollView { IsVisible = false };
            policyScrollView.Triggers.Add(new DataTrigger(typeof(ScrollView))
            {
                Binding = new Binding("SelectedSegment", source: segmentedControl),
                Value = "0",
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
            });
            var policyStack = new StackLayout();

            var policyCard = new PancakeView
            {
                Padding = new Thickness(0, 20),
                Margin = new Thickness(16, 12),
                BackgroundColor = AppColor.White,
                CornerRadius = new CornerRadius(18),
                IsClippedToBounds = false,
                Shadow = new DropShadow
                {
                    Color = new Color(0, 0, 0, 0.4),
                    Offset = new Point(0, 4),
                    BlurRadius = 10f
                }
            };
            var policyCardStack = new StackLayout { Spacing = 2 };

            var policyTitleLabel = CreateLabel(AppFontFamily.OBMENOWideMedium, AppFontSize.Title, AppColor.Navy);
            policyTitleLabel.Margin = new Thickness(18, 2, 18, 8);
            policyTitleLabel.Text = "Мой полис ДМС";
            policyCardStack.Children.Add(policyTitleLabel);

            var numberGrid = new Grid { RowSpacing = 2, Padding = new Thickness(18, 8) };
            numberGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            numberGrid.SetBinding(TouchEffect.CommandProperty, "CopyTapCommand");
            numberGrid.SetBinding(TouchEffect.CommandParameterProperty, "Number");
            numberGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            numberGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            numberGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            numberGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var numberCaptionLabel = CreateLabel(AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary, AppColor.BlueGray);
            numberCaptionLabel.Text = "Номер полиса";
            numberGrid.Children.Add(numberCaptionLabel);
            var numberLabel = CreateLabel(AppFontFamily.OBMENOSansRegular, AppFontSize.Body, AppColor.Navy);
            Grid.SetRow(numberLabel, 1);
            numberLabel.SetBinding(Label.TextProperty, "Number");
            numberGrid.Children.Add(numberLabel);
            var copyIcon = new SvgCachedImage
            {
                Source = AppSvgImage.IcCopy,
                WidthRequest = 20,
                HeightRequest = 20,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(copyIcon, 1);
            Grid.SetRowSpan(copyIcon, 2);
            copyIcon.Behaviors.Add(CreateTint(AppColor.DeepSkyBlue));
            numberGrid.Children.Add(copyIcon);
            policyCardStack.Children.Add(numberGrid);

            var townStack = new StackLayout { Spacing = 2, Padding = new Thickness(18, 8, 18, 0) };
            var townCaptionLabel = CreateLabel(AppFontFamily.OBMENOSansRegular, AppFontSize.BodySecondary, AppColor.BlueGray);
            townCaptionLabel.Text = "Город прикрепления";
            townStack.Children.Add(townCaptionLabel);
            var townLabel = CreateLabel(AppFontFamily.OBMENOSansRegular, AppFontSize.Body, AppColor.Navy);
            townLabel.SetBinding(Label.TextProperty, "Town");
            townStack.Children.Add(townLabel);
            policyCardStack.Children.Add(townStack);

            policyCard.Content = policyCardStack;
            policyStack.Children.Add(policyCard);

            expander = new Expander { StyleId = "expander", AnimationLength = 0 };
            expander.Header = CreateExpanderHeader("Круглосуточный федеральный медцентр", expander);
            var medicalCenterStack = new StackLayout { Spacing = 6, Padding = new Thickness(16, 0, 16, 16) };
            medicalCenterStack.Children.Add(CreatePhoneItem("Номер Медцентра: ", "Phone"));
            medicalCenterStack.Children.Add(CreatePhoneItem("Номер, выделенный специально для PELTEMEX: ", "PhoneSpecial"));
            var insurerLabel = new Label
            {
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body,
                LineHeight = AppTextLineHeight.Body,
                TextColor = AppColor.Navy,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "Услуги добровольного медицинского страхования предоставляются " },
                        new Span
                        {
                            Text = "СПАО\u00A0«Ингосстрах»",
                            FontSize = AppFontSize.Body,
                            FontFamily = AppFontFamily.OBMENOSansMedium
                        }
                    }
                }
            };
            medicalCenterStack.Children.Add(insurerLabel);
            expander.Content = medicalCenterStack;
            policyStack.Children.Add(expander);
            policyStack.Children.Add(Divider());

            expanderDoctor = new Expander { StyleId = "expanderDoctor", AnimationLength = 0 };
            expanderDoctor.Header = CreateExpanderHeader("Врач куратор по ДМС", expanderDoctor);
            var doctorStack = new StackLayout { Spacing = 0, Padding = new Thickness(0, 0, 0, 8) };
            doctorStack.Children.Add(CreateContactBlock("ФИО", "Doctor.Name", AppColor.Navy));
            var emailBlock = CreateContactBlock("E-mail", "Doctor.Email", AppColor.DeepSkyBlue);
            emailBlock.SetValue(TouchEffect.NativeAnimationProperty, true);
            emailBlock.SetBinding(TouchEffect.CommandProperty, "EmailTapCommand");
            emailBlock.SetBinding(TouchEffect.CommandParameterProperty, "Doctor.Email");
            doctorStack.Children.Add(emailBlock);
            var phoneBlock = CreateContactBlock("Телефон для связи", "Doctor.Phone", AppColor.DeepSkyBlue);
            phoneBlock.SetValue(TouchEffect.NativeAnimationProperty, true);
            phoneBlock.SetBinding(TouchEffect.CommandProperty, "PhoneTapCommand");
            phoneBlock.SetBinding(TouchEffect.CommandParameterProperty, "Doctor.Phone");
            doctorStack.Children.Add(phoneBlock);
            expanderDoctor.Content = doctorStack;
            policyStack.Children.Add(expanderDoctor);
            policyStack.Children.Add(Divider());

            var helpDeskLabel = new Label
            {
                Margin = new Thickness(16),
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.Body,
                LineHeight = AppTextLineHeight.Body,
                TextColor = AppColor.Navy,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "При возникновении вопросов создайте заявку на " },
                        new Span
                        {
                            Text = "HelpDesk",
                            FontSize = AppFontSize.Body,
                            TextColor = AppColor.DeepSkyBlue,
                            FontFamily = AppFontFamily.OBMENOSansMedium
                        }
                    }
                }
            };
            helpDeskLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
            SetAndroidRipple(helpDeskLabel);
            helpDeskLabel.SetBinding(TouchEffect.CommandProperty, "HelpDeskCommand");
            policyStack.Children.Add(helpDeskLabel);

            policyScrollView.Content = policyStack;
            tabsGrid.Children.Add(policyScrollView);

            // Clinics tab
            var clinicsGrid = new Grid { IsVisible = false };
            clinicsGrid.Triggers.Add(new DataTrigger(typeof(Grid))
            {
                Binding = new Binding("SelectedSegment", source: segmentedControl),
                Value = "1",
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = true } }
            });
            clinicsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            clinicsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var searchGrid = new Grid
            {
                BackgroundColor = AppColor.PaleGray,
                Margin = new Thickness(0, 6, 0, 0),
                Padding = new Thickness(16, 8, 10, 8),
                ColumnSpacing = 8
            };
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var searchBar = new BaseSearchBar { HorizontalOptions = LayoutOptions.FillAndExpand };
            searchBar.SetBinding(BaseSearchBar.SearchTextProperty, "SearchText");
            searchBar.SetValue(BaseSearchBar.IsTriggerSearchOnTextChangeProperty, true);
            searchBar.SetValue(BaseSearchBar.PlaceholderProperty, "Поиск по адресу, названию");
            searchBar.SetValue(BaseSearchBar.BarColorProperty, AppColor.White);
            searchGrid.Children.Add(searchBar);

            var filtersIcon = new SvgCachedImage
            {
                Source = AppSvgImage.IcFilters,
                WidthRequest = 24,
                HeightRequest = 24,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            var filtersTint = new SvgImageCustomizeColorBehavior();
            filtersTint.SetBinding(SvgImageCustomizeColorBehavior.TintColorProperty, "FiltersIconColor");
            filtersIcon.Behaviors.Add(filtersTint);
            var filtersButton = new ContentView
            {
                VerticalOptions = LayoutOptions.Fill,
                WidthRequest = 40,
                Content = filtersIcon
            };
            Grid.SetColumn(filtersButton, 1);
            filtersButton.SetValue(TouchEffect.NativeAnimationProperty, true);
            filtersButton.SetValue(TouchEffect.NativeAnimationRadiusProperty, 20);
            filtersButton.SetBinding(TouchEffect.CommandProperty, "FiltersTapCommand");
            filtersButton.SetBinding(TouchEffect.CommandParameterProperty, ".");
            searchGrid.Children.Add(filtersButton);
            clinicsGrid.Children.Add(searchGrid);

            var medicalCollectionView = new BaseCollectionView();
            Grid.SetRow(medicalCollectionView, 1);
            medicalCollectionView.SetBinding(ItemsView.ItemsSourceProperty, "MedicalCollection");
            medicalCollectionView.ItemTemplate = CreateMedicalItemTemplate();
            clinicsGrid.Children.Add(medicalCollectionView);

            var noClinicsStack = new StackLayout { Spacing = 0, Padding = new Thickness(0, 46) };
            Grid.SetRow(noClinicsStack, 1);
            noClinicsStack.SetBinding(VisualElement.IsVisibleProperty, new MultiBinding
            {
                Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All },
                Bindings =
                {
                    new Binding("Tariff", converter: new IsNullOrEmptyConverter()),
                    new Binding("SearchText", converter: new IsNullOrEmptyConverter()),
                    new Binding("MedicalCollection", converter: new ListIsNullOrEmptyConverter())
                }
            });
            var noClinicsIcon = new RoundedIconView { HorizontalOptions = LayoutOptions.Center };
            noClinicsIcon.SetValue(RoundedIconView.ImageProperty, AppPNGImage.IcEmojiMagnifier);
            noClinicsStack.Children.Add(noClinicsIcon);
            var noClinicsLabel = new Label
            {
                Margin = new Thickness(32, 16, 32, 0),
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                HorizontalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "Если у вас не отобразился список клиник, создайте заявку на " },
                        new Span
                        {
                            Text = "HelpDesk",
                            FontFamily = AppFontFamily.OBMENOSansMedium,
                            TextColor = AppColor.DeepSkyBlue,
                            FontSize = AppFontSize.BodySecondary
                        }
                    }
                }
            };
            noClinicsLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
            SetAndroidRipple(noClinicsLabel);
            noClinicsLabel.SetBinding(TouchEffect.CommandProperty, "HelpDeskCommand");
            noClinicsStack.Children.Add(noClinicsLabel);
            clinicsGrid.Children.Add(noClinicsStack);

            var notFoundStack = new StackLayout { Spacing = 0, Padding = new Thickness(0, 46) };
            Grid.SetRow(notFoundStack, 1);
            notFoundStack.SetBinding(VisualElement.IsVisibleProperty, new MultiBinding
            {
                Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All },
                Bindings =
                {
                    new Binding("State", converter: new EqualConverter(), converterParameter: PageStateType.Default),
                    new Binding("CanPerformSearch"),
                    new Binding("SearchText", converter: new IsNotNullOrEmptyConverter()),
                    new Binding("MedicalCollection", converter: new ListIsNullOrEmptyConverter())
                }
            });
            var notFoundIcon = new RoundedIconView { HorizontalOptions = LayoutOptions.Center };
            notFoundIcon.SetValue(RoundedIconView.ImageProperty, AppPNGImage.IcEmojiMagnifier);
            notFoundStack.Children.Add(notFoundIcon);
            notFoundStack.Children.Add(new Label
            {
                Margin = new Thickness(32, 16, 32, 0),
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Не найдено клиник в вашем городе"
            });
            clinicsGrid.Children.Add(notFoundStack);

            tabsGrid.Children.Add(clinicsGrid);
            mainGrid.Children.Add(tabsGrid);

            stateContainer.Conditions.Add(new StateCondition { PageState = PageStateType.Default, Content = mainGrid });

            // Bottom sheet
            var bottomSheetStack = new StackLayout { Padding = new Thickness(18, 0, 18, 18), Spacing = 6 };

            var portalItem = new BulletItemView { Margin = new Thickness(10, 0, 0, 0) };
            portalItem.SetValue(BulletItemView.BulletColorProperty, AppColor.Navy);
            portalItem.SetValue(BulletItemView.SpacingProperty, 12d);
            portalItem.SetValue(BulletItemView.DescriptionProperty, (FormattedString)"В разделе «Компенсации и льготы» на портале.");
            bottomSheetStack.Children.Add(portalItem);

            var accountItem = new BulletItemView { Margin = new Thickness(10, 0, 0, 0) };
            accountItem.SetValue(BulletItemView.BulletColorProperty, AppColor.Navy);
            accountItem.SetValue(BulletItemView.SpacingProperty, 12d);
            accountItem.SetValue(TouchEffect.NativeAnimationProperty, true);
            SetAndroidRipple(accountItem);
            accountItem.SetBinding(TouchEffect.CommandProperty, "LinkTapCommand");
            accountItem.SetValue(TouchEffect.CommandParameterProperty, "https://lk.ingos.ru/auth/signin");
            accountItem.SetValue(BulletItemView.DescriptionProperty, new FormattedString
            {
                Spans =
                {
                    new Span { Text = "В " },
                    new Span
                    {
                        Text = "личном кабинете",
                        FontSize = AppFontSize.Body,
                        FontFamily = AppFontFamily.OBMENOSansMedium,
                        TextColor = AppColor.DeepSkyBlue
                    },
                    new Span { Text = " СПАО\u00A0«Ингосстрах»." }
                }
            });
            bottomSheetStack.Children.Add(accountItem);

            var okButton = new Button
            {
                Text = "Понятно",
                Style = (Style)Application.Current.Resources["SecondaryCtaButtonStyle"],
                Margin = new Thickness(0, 12, 0, 0)
            };
            okButton.SetBinding(Button.CommandProperty, "DismissBottomSheetCommand");
            bottomSheetStack.Children.Add(okButton);

            var bottomSheetLayout = new BaseBottomSheetLayout();
            bottomSheetLayout.SetValue(BaseBottomSheetLayout.BottomSheetTypeProperty, BottomSheetType.Modal);
            bottomSheetLayout.SetValue(BaseBottomSheetLayout.BottomSheetTitleProperty, (FormattedString)"Подробнее о ДМС");
            bottomSheetLayout.SetValue(BaseBottomSheetLayout.PageContentProperty, stateContainer);
            bottomSheetLayout.SetValue(BaseBottomSheetLayout.BottomSheetContentProperty, bottomSheetStack);

            var pageContent = new BasePageContent();
            pageContent.SetValue(BasePageContent.TitleViewTextProperty, "Информация о ДМС");
            pageContent.SetValue(BasePageContent.TitleViewImageSourceProperty, AppPNGImage.IcEmojiStethoscope);
            pageContent.Content = bottomSheetLayout;

            Content = pageContent;
        }

        /// <summary>
        /// Builds one row per medical facility: wrapped category badges, then the name, then the
        /// address, with a 1-unit separator line underneath.
        /// </summary>
        private static DataTemplate CreateMedicalItemTemplate()
        {
            // The factory runs for each row the collection view creates, so each row gets its own
            // controls, and their bindings resolve against that row's entry from
            // MedicalCollection.
            return new DataTemplate(() =>
            {
                // The second row is fixed at 1 unit, exactly the separator's height, so the
                // divider never grows with the content above it.
                var grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(1.0) }
                    }
                };

                // The tap effect is set on this stack rather than the grid, so the tap area covers
                // the badges, name and address but not the separator row.
                var stackLayout = new StackLayout
                {
                    Padding = new Thickness(18.0, 12.0, 18.0, 14.0),
                    Spacing = 4.0
                };
                stackLayout.SetValue(TouchEffect.NativeAnimationProperty, true);
                // Each row's BindingContext is its facility item, so the command is looked up on
                // the nearest ancestor whose BindingContext is a HealthInsuranceViewModel; a plain
                // "MedicalItemTapCommand" binding would search the item instead.
                stackLayout.SetBinding(TouchEffect.CommandProperty,
                    new Binding("MedicalItemTapCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                            typeof(HealthInsuranceViewModel))));
                // "." passes the facility item itself, so the tap command receives the entry that
                // was tapped.
                stackLayout.SetBinding(TouchEffect.CommandParameterProperty, new Binding("."));

                // Row direction with wrapping lets any number of categories flow onto further
                // lines instead of being clipped at the row's width.
                var flexLayout = new FlexLayout
                {
                    Direction = FlexDirection.Row,
                    Wrap = FlexWrap.Wrap,
                    JustifyContent = FlexJustify.Start,
                    AlignItems = FlexAlignItems.Start,
                    AlignContent = FlexAlignContent.Start
                };
                // Each entry of the item's CategoriesCollection becomes one badge, and an empty
                // collection adds none, leaving only the name and address in the row.
                flexLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("CategoriesCollection"));
                // The parameterless overload supplies the per-category view, so its Color and
                // Title bindings resolve against each category entry.
                BindableLayout.SetItemTemplate(flexLayout, CreateMedicalCategoryTemplate());
                stackLayout.Children.Add(flexLayout);

                // The name is limited to three lines with tail truncation, so a long facility name
                // cannot stretch a row indefinitely.
                var label = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    FontSize = AppFontSize.Body,
                    LineHeight = AppTextLineHeight.Body,
                    MaxLines = 3,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                label.SetBinding(Label.TextProperty, new Binding("Name"));
                stackLayout.Children.Add(label);

                // The address label has no MaxLines, so a long address wraps onto as many lines as
                // it needs and the row grows to fit; only the name is capped.
                var label2 = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansRegular,
                    FontSize = AppFontSize.BodySecondary,
                    LineHeight = AppTextLineHeight.BodySecondary
                };
                label2.SetBinding(Label.TextProperty, new Binding("Address"));
                stackLayout.Children.Add(label2);

                // With no row set, the stack goes in row 0, the Auto row, whose height follows its
                // content.
                grid.Children.Add(stackLayout);

                // The 18-unit horizontal margin matches the content padding, so the divider lines
                // up with the text edges.
                var boxView = new BoxView
                {
                    HeightRequest = 1.0,
                    BackgroundColor = AppColor.DashedViewColor,
                    Margin = new Thickness(18.0, 0.0)
                };
                // Row 1 is the fixed 1-unit row, so the separator always sits under the content
                // and never overlaps it.
                Grid.SetRow(boxView, 1);
                grid.Children.Add(boxView);

                return grid;
            });
        }

        /// <summary>
        /// One colour dot plus a title badge per category, bound to the category's Color and Title.
        /// </summary>
        private static DataTemplate CreateMedicalCategoryTemplate()
        {
            // The factory runs once for each category entry in the flex layout, and each resulting
            // view is bound to that entry.
            return new DataTemplate(() =>
            {
                var ellipse = new Ellipse
                {
                    WidthRequest = 7.0,
                    HeightRequest = 7.0,
                    Margin = new Thickness(4.0, 0.0, 0.0, 0.0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                ellipse.SetBinding(Shape.FillProperty, new Binding("Color"));

                // The small size and pale-gray background make each category a compact chip, with
                // the category's Title as its text.
                var baseBadge = new BaseBadge();
                baseBadge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                baseBadge.SetValue(VisualElement.BackgroundColorProperty, AppColor.PaleGray);
                baseBadge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                baseBadge.SetBinding(BaseBadge.TextProperty, new Binding("Title"));

                var baseBadgeContainer = new BaseBadgeContainer();
                baseBadgeContainer.Children.Add(ellipse);
                baseBadgeContainer.Children.Add(baseBadge);

                // The 2-unit padding spaces the badges apart, since FlexLayout has no spacing
                // property of its own.
                return new ContentView
                {
                    Padding = new Thickness(2.0),
                    Content = baseBadgeContainer
                };
            });
        }

        #region  МЕДИЦИНСКИЕ КАТЕГОРИИ

        /// <summary>
        /// Builds the row template for the medical category list. The same selectCommand instance
        /// is wired into both tap recognizers, so tapping the colour marker or the title runs the
        /// same command.
        /// </summary>
        private static DataTemplate CreateMedicalCategoryTemplate(ICommand selectCommand) {
            // Each DataTemplate captures the selectCommand passed in, so every row made from one
            // template shares that command, and each tap passes the tapped category as the
            // parameter.
            return new DataTemplate(() => {
                var indicator = new BoxView();
                // nameof ties the binding path to the property name on
                // HealthInsuranceMedicalCategoryItemViewModel, so renaming the property updates
                // this path at compile time instead of breaking it silently.
                indicator.SetBinding(BoxView.ColorProperty, nameof(HealthInsuranceMedicalCategoryItemViewModel.Color));

                var indicatorTap = new TapGestureRecognizer { Command = selectCommand };
                // The "." path binds the parameter to the row's whole binding context, so the
                // command gets the category item itself rather than one of its properties.
                indicatorTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                indicator.GestureRecognizers.Add(indicatorTap);

                var title = new Label();
                // The Title path uses nameof in the same way as Color, so both bindings follow the
                // view model's property names.
                title.SetBinding(Label.TextProperty, nameof(HealthInsuranceMedicalCategoryItemViewModel.Title));

                // The title gets its own recognizer because a gesture on the indicator doesn't
                // cover the label beside it.
                var titleTap = new TapGestureRecognizer { Command = selectCommand };
                titleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                title.GestureRecognizers.Add(titleTap);

                // The horizontal orientation puts the colour marker to the left of the title on a
                // single line.
                return new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    Children = { indicator, title }
                };
            });
        }

        #endregion

        /// <summary>
        /// Runtime XAML path: the page is inflated from its XAML and the named controls are then
        /// looked up, so any later use of these fields must come after this method runs.
        /// </summary>
        void __InitComponentRuntime()
        {
            // The page type tells the loader which XAML to inflate into this instance, and it must
            // run first, because FindByName finds names only after the tree is loaded.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::SoltaRia.Views.Services.HR.HealthInsurancePage));
            // FindByName returns null when no element carries that x:Name, so these names must
            // match the XAML exactly or the fields stay null.
            segmentedControl = this.FindByName<global::SoltaRia.ViewControls.Base.BaseSegmentedControl>("segmentedControl");
            // Both expanders have the same type, so swapping these two name strings would give no
            // error and would put each section into the wrong field.
            expander = this.FindByName<global::Xamarin.CommunityToolkit.UI.Views.Expander>("expander");
            expanderDoctor = this.FindByName<global::Xamarin.CommunityToolkit.UI.Views.Expander>("expanderDoctor");
        }

        /// <summary>
        /// The tab triggers use this control as their binding source, so its SelectedSegment
        /// decides which tab is shown.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::SoltaRia.ViewControls.Base.BaseSegmentedControl segmentedControl;
        /// <summary>
        /// Holds the medical-centre expander, whose header chevron is bound to IsExpanded on this
        /// same instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.CommunityToolkit.UI.Views.Expander expander;
        /// <summary>
        /// Holds the curator-doctor expander, whose content binds Doctor.Name, Doctor.Email and
        /// Doctor.Phone from the page's binding context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.CommunityToolkit.UI.Views.Expander expanderDoctor;
    }
}
