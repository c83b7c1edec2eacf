/*
 * Builds a booking search form in code for a coworking space or parking spot and binds each row to
 * properties and commands of the view's binding context. A full-size stack covers a transparent
 * type picker, so tapping the Type row focuses a control the user cannot see. Below Location,
 * either a hint or the form is visible, depending on whether WorkSpace is null. The time and
 * duration sliders work in minutes, using one shared TimeSpan-to-minutes converter instance.
 * Attendee rows come from one static template, and each row sends its own item to commands on the
 * ancestor CoworkingSearchViewModel.
 */
using Xamarin.Forms;
using System;
using SoltaRia.Behaviors;
using SoltaRia.Converters;
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.Coworking;
using SoltaRia.Views.Common;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using BaseFrame = TalvoNex.Core.Components.ViewControls.Base.BaseFrame;
using BaseGrid = TalvoNex.Core.Components.ViewControls.Base.BaseGrid;
using BasePicker = TalvoNex.Core.Components.ViewControls.Base.BasePicker;
using InvertedBoolConverter = Xamarin.CommunityToolkit.Converters.InvertedBoolConverter;
using NotEqualConverter = Xamarin.CommunityToolkit.Converters.NotEqualConverter;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using SoltaRia.Views.Directory.View;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingSearchView : ContentView
    {
        // Named elements of the form; the layout built in InitializeComponent holds only the type
        // picker, so the option and attendee-entry handlers below find nothing to act on.
        private BasePicker workSpaceTypePicker;
        /// <summary>
        /// MoreOptions and ExpandOptionsButton are switched together by OnExpandButtonTapped, one
        /// shown as the other is hidden.
        /// </summary>
        private View MoreOptions;
        private View ExpandOptionsButton;
        /// <summary>
        /// OnAttendeeEntryCompleted gives focus back to AttendeeEntry after its Completed event.
        /// </summary>
        private Entry AttendeeEntry;

        /// <summary>
        /// No binding context is set here, so every binding resolves against whatever context the
        /// host assigns.
        /// </summary>
        public CoworkingSearchView()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the search form in code. The type picker sits invisible under the content so the
        /// Type row can focus it, and the form below Location appears only once a WorkSpace is
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "TimeSpanToMinutesConverter", new TimeSpanToMinutesConverter() },
                { "MinutesDisplayConverter", new MinutesDisplayConverter() },
                { "DurationDisplayConverter", new DurationDisplayConverter() }
            };

            var timeSpanToMinutesConverter = (IValueConverter)Resources["TimeSpanToMinutesConverter"];
            var minutesDisplayConverter = (IValueConverter)Resources["MinutesDisplayConverter"];
            var durationDisplayConverter = (IValueConverter)Resources["DurationDisplayConverter"];

            Color rippleColor = Device.RuntimePlatform == Device.Android ? AppColor.RippleEffectWhite : Color.Default;

            BoxView CreateSeparator() => new BoxView
            {
                HeightRequest = 1d,
                Margin = new Thickness(16d, 0d),
                Color = AppColor.PaleBlue
            };

            ExtendedSvgCachedImage CreateRowIcon(ImageSource source)
            {
                var icon = new ExtendedSvgCachedImage
                {
                    Source = source,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 24d,
                    HeightRequest = 24d
                };
                icon.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.CloudyBlue);
                Grid.SetColumn(icon, 1);
                Grid.SetRowSpan(icon, 2);
                return icon;
            }

            var rootLayout = new AbsoluteLayout();

            workSpaceTypePicker = new BasePicker
            {
                StyleId = "workSpaceTypePicker",
                ItemDisplayBinding = new Binding("Name"),
                Opacity = 0d
            };
            workSpaceTypePicker.SetBinding(Picker.ItemsSourceProperty, "WorkSpaceTypeCollection");
            workSpaceTypePicker.SetBinding(Picker.SelectedItemProperty, "WorkSpaceType");
            rootLayout.Children.Add(workSpaceTypePicker);

            var contentLayout = new StackLayout { Spacing = 0d };
            AbsoluteLayout.SetLayoutFlags(contentLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(contentLayout, new Rectangle(0d, 0d, 1d, 1d));

            // Location
            var workSpaceGrid = new BaseGrid
            {
                Padding = new Thickness(16d, 12d),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 24 }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = 20 },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            workSpaceGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            workSpaceGrid.SetBinding(TouchEffect.CommandProperty, "ShowWorkSpaceCommand");
            workSpaceGrid.Children.Add(new Label
            {
                Text = "Локация",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray
            });
            var workSpaceNameLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.Body,
                LineBreakMode = LineBreakMode.WordWrap
            };
            workSpaceNameLabel.SetBinding(Label.TextProperty, "WorkSpace.Name");
            var workSpaceNameContainer = new MinimumDesiredSizeContentView { Content = workSpaceNameLabel };
            workSpaceNameContainer.SetValue(MinimumDesiredSizeContentView.MinimumDesiredHeightRequestProperty, 24d);
            Grid.SetRow(workSpaceNameContainer, 1);
            workSpaceGrid.Children.Add(workSpaceNameContainer);
            workSpaceGrid.Children.Add(CreateRowIcon(AppSvgImage.IcChevronRight));
            contentLayout.Children.Add(workSpaceGrid);

            contentLayout.Children.Add(CreateSeparator());

            var selectWorkSpaceHint = new Label
            {
                Text = "Выберите желаемый для бронирования коворкинг или паркинг, чтобы продолжить",
                Padding = new Thickness(16d, 8d),
                TextColor = AppColor.GreyChateau,
                FontSize = AppFontSize.Small
            };
            selectWorkSpaceHint.SetBinding(VisualElement.IsVisibleProperty, new Binding("WorkSpace", converter: new IsNullOrEmptyConverter()));
            contentLayout.Children.Add(selectWorkSpaceHint);

            var formLayout = new StackLayout { Spacing = 0d };
            formLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("WorkSpace", converter: new IsNotNullConverter()));

            // Type
            var typeGrid = new BaseGrid
            {
                Padding = new Thickness(16d, 12d),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 24 }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = 20 },
                    new RowDefinition { Height = 24 }
                }
            };
            typeGrid.SetBinding(VisualElement.IsEnabledProperty, new Binding("WorkSpaceTypeCollection.Count", converter: new NotEqualConverter(), converterParameter: 1));
            typeGrid.Triggers.Add(new Trigger(typeof(BaseGrid))
            {
                Property = VisualElement.IsEnabledProperty,
                Value = false,
                Setters = { new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 } }
            });
            typeGrid.Behaviors.Add(new FocusElementBehavior { ElementToFocus = workSpaceTypePicker });
            typeGrid.Children.Add(new Label
            {
                Text = "Тип",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansRegular
            });
            var typeNameLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            typeNameLabel.SetBinding(Label.TextProperty, "WorkSpaceType.Name");
            Grid.SetRow(typeNameLabel, 1);
            typeGrid.Children.Add(typeNameLabel);
            typeGrid.Children.Add(CreateRowIcon(AppSvgImage.IcChevronRight));
            formLayout.Children.Add(typeGrid);

            formLayout.Children.Add(CreateSeparator());

            // Capacity
            var personQuantityField = new SuperEntryFieldView
            {
                Padding = new Thickness(16d, 12d, 16d, 2d),
                VerticalOptions = LayoutOptions.Start
            };
            personQuantityField.SetBinding(VisualElement.IsVisibleProperty, "IsPersonQuantityEnabled");
            personQuantityField.SetBinding(SuperEntryFieldView.ValueProperty, new Binding("PersonQuantity", converter: new NullableIntToStringConverter()));
            personQuantityField.SetBinding(SuperEntryFieldView.TitleProperty, new Binding("PersonQuantityHint", stringFormat: "Вместимость {0}"));
            personQuantityField.SetValue(SuperEntryFieldView.KeyboardProperty, Keyboard.Numeric);
            personQuantityField.SetValue(SuperEntryFieldView.MaxLengthProperty, 2);
            personQuantityField.SetBinding(SuperEntryFieldView.ValidationErrorProperty, "PersonQuantityError");
            formLayout.Children.Add(personQuantityField);

            // Date
            var dateGrid = new BaseGrid
            {
                Padding = new Thickness(16d, 12d),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 24 }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = 20 },
                    new RowDefinition { Height = 24 }
                }
            };
            dateGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            dateGrid.SetValue(TouchEffect.NativeAnimationColorProperty, rippleColor);
            dateGrid.SetBinding(TouchEffect.CommandProperty, "SelectDateCommand");
            dateGrid.Children.Add(new Label
            {
                Text = "Дата",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansRegular
            });
            var datePeriodLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            datePeriodLabel.SetBinding(Label.TextProperty, "DatePeriod");
            Grid.SetRow(datePeriodLabel, 1);
            dateGrid.Children.Add(datePeriodLabel);
            dateGrid.Children.Add(CreateRowIcon(AppSvgImage.IcCalendarFilled));
            formLayout.Children.Add(dateGrid);

            formLayout.Children.Add(CreateSeparator());

            // Desired time
            var timeGrid = new BaseGrid
            {
                Padding = new Thickness(16d, 12d),
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star } },
                RowDefinitions =
                {
                    new RowDefinition { Height = 20 },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            timeGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFullDay", converter: new BoolToNegativeConverter()));
            timeGrid.Children.Add(new Label
            {
                Text = "Желаемое время",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansRegular
            });
            var timeSlider = new BaseRangeSlider
            {
                Padding = new Thickness(0d, 12d),
                LabelValueConverter = minutesDisplayConverter
            };
            Grid.SetRow(timeSlider, 1);
            timeSlider.SetBinding(BaseRangeSlider.MinimumValueProperty, new Binding("TimeMinimumValue", converter: timeSpanToMinutesConverter));
            timeSlider.SetBinding(BaseRangeSlider.MaximumValueProperty, new Binding("TimeMaximumValue", converter: timeSpanToMinutesConverter));
            timeSlider.SetBinding(BaseRangeSlider.LowerValueProperty, new Binding("FromTime", converter: timeSpanToMinutesConverter));
            timeSlider.SetBinding(BaseRangeSlider.UpperValueProperty, new Binding("ToTime", converter: timeSpanToMinutesConverter));
            timeSlider.SetBinding(BaseRangeSlider.IsUpperFreezedProperty, new Binding("IsTimeMaximumEnabled", converter: new InvertedBoolConverter()));
            timeSlider.SetValue(BaseRangeSlider.IsUpperLabelAlwaysVisibleProperty, true);
            timeSlider.SetBinding(BaseRangeSlider.StepValueProperty, new Binding("TimeStep", converter: timeSpanToMinutesConverter));
            timeSlider.SetBinding(BaseRangeSlider.MinimumDifferenceValueProperty, new Binding("TimeMinimumDifferenceValue", converter: timeSpanToMinutesConverter));
            timeGrid.Children.Add(timeSlider);
            formLayout.Children.Add(timeGrid);

            var durationSeparator = CreateSeparator();
            durationSeparator.SetBinding(VisualElement.IsVisibleProperty, "IsDurationEnabled");
            formLayout.Children.Add(durationSeparator);

            // Duration
            var durationGrid = new BaseGrid
            {
                Padding = new Thickness(16d, 12d),
                ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star } },
                RowDefinitions =
                {
                    new RowDefinition { Height = 20 },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            durationGrid.SetBinding(VisualElement.IsVisibleProperty, "IsDurationEnabled");
            durationGrid.Children.Add(new Label
            {
                Text = "Длительность",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansRegular
            });
            var durationSlider = new BaseRangeSlider
            {
                Padding = new Thickness(0d, 12d),
                LabelValueConverter = durationDisplayConverter
            };
            Grid.SetRow(durationSlider, 1);
            durationSlider.SetValue(BaseRangeSlider.IsLowerFreezedProperty, true);
            durationSlider.SetBinding(BaseRangeSlider.MinimumValueProperty, new Binding("DurationMinimumValue", converter: timeSpanToMinutesConverter));
            durationSlider.SetBinding(BaseRangeSlider.MaximumValueProperty, new Binding("DurationMaximumValue", converter: timeSpanToMinutesConverter));
            durationSlider.SetBinding(BaseRangeSlider.StepValueProperty, new Binding("DurationStep", converter: timeSpanToMinutesConverter));
            durationSlider.SetBinding(BaseRangeSlider.UpperValueProperty, new Binding("Duration", converter: timeSpanToMinutesConverter));
            durationGrid.Children.Add(durationSlider);
            formLayout.Children.Add(durationGrid);

            var fullDayHint = new Label
            {
                Text = "Выбранный тип коворкинга доступен для бронирования только на весь день",
                Margin = new Thickness(16d, 8d),
                TextColor = AppColor.GreyChateau,
                FontSize = AppFontSize.Small,
                FontFamily = AppFontFamily.OBMENOSansRegular
            };
            fullDayHint.SetBinding(VisualElement.IsVisibleProperty, "IsFullDay");
            formLayout.Children.Add(fullDayHint);

            // Virtual desktop
            var vdiGrid = new Grid
            {
                Padding = new Thickness(16d, 14d),
                ColumnSpacing = 8d,
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            vdiGrid.SetBinding(VisualElement.IsVisibleProperty, "SupportsVdi");
            vdiGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            vdiGrid.SetValue(TouchEffect.NativeAnimationColorProperty, rippleColor);
            vdiGrid.SetBinding(TouchEffect.CommandProperty, "ChangeVdiOnlyCommand");
            var vdiSwitch = new BaseSwitch();
            vdiSwitch.SetBinding(BaseSwitch.IsToggledProperty, "VdiOnly");
            vdiGrid.Children.Add(vdiSwitch);
            var vdiLabel = new Label
            {
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansRegular,
                VerticalOptions = LayoutOptions.Center,
                Text = "Наличие VDI"
            };
            Grid.SetColumn(vdiLabel, 1);
            vdiGrid.Children.Add(vdiLabel);
            formLayout.Children.Add(vdiGrid);

            // Attendees
            var attendeesCaption = new Label
            {
                Text = "Участники",
                Margin = new Thickness(16d, 8d, 16d, 4d),
                TextColor = AppColor.BlueGray,
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansRegular
            };
            attendeesCaption.SetBinding(VisualElement.IsVisibleProperty, "IsSupportsMultipleAttendees");
            formLayout.Children.Add(attendeesCaption);

            var attendeesLayout = new StackLayout();
            attendeesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "AttendeeCollection");
            attendeesLayout.SetBinding(VisualElement.IsVisibleProperty, "IsSupportsMultipleAttendees");
            BindableLayout.SetItemTemplate(attendeesLayout, AttendeeTemplate);
            formLayout.Children.Add(attendeesLayout);

            var addAttendeeGrid = new Grid
            {
                ColumnSpacing = 14d,
                Padding = new Thickness(16d, 6d),
                RowDefinitions = { new RowDefinition { Height = 44 } },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            addAttendeeGrid.SetValue(TouchEffect.NativeAnimationProperty, true);
            addAttendeeGrid.SetBinding(TouchEffect.CommandProperty, "AddAttendeeCommand");
            addAttendeeGrid.SetBinding(VisualElement.IsVisibleProperty, "IsSupportsMultipleAttendees");
            addAttendeeGrid.SetBinding(VisualElement.IsEnabledProperty, "CanAddAttendee");
            addAttendeeGrid.Triggers.Add(new Xamarin.Forms.DataTrigger(typeof(Grid))
            {
                Binding = new Binding("CanAddAttendee"),
                Value = false,
                Setters = { new Setter { Property = VisualElement.OpacityProperty, Value = 0.4 } }
            });
            var addAttendeeIcon = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcAdd,
                WidthRequest = 24d,
                HeightRequest = 24d,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = AppColor.PaleGray
            };
            addAttendeeIcon.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.Navy);
            var addAttendeeFrame = new BaseFrame
            {
                HasShadow = false,
                Padding = new Thickness(0d),
                WidthRequest = 44d,
                HeightRequest = 44d,
                CornerRadius = 22f,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                BackgroundColor = AppColor.PaleGray,
                Content = addAttendeeIcon
            };
            Grid.SetColumn(addAttendeeFrame, 0);
            addAttendeeGrid.Children.Add(addAttendeeFrame);
            var addAttendeeLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                Text = "Добавить сотрудника"
            };
            Grid.SetColumn(addAttendeeLabel, 1);
            addAttendeeGrid.Children.Add(addAttendeeLabel);
            formLayout.Children.Add(addAttendeeGrid);

            // Search
            var searchButton = new BaseButton
            {
                Margin = new Thickness(16d, 12d, 16d, 18d)
            };
            searchButton.SetValue(BaseButton.ButtonStyleProperty, BaseButtonStyleType.Secondary);
            searchButton.SetBinding(BaseButton.TextProperty, "SearchButtonText");
            searchButton.SetBinding(BaseButton.CommandProperty, "ShowResultCommand");
            searchButton.SetBinding(VisualElement.IsEnabledProperty, "CanShowSuggestions");
            searchButton.SetBinding(BaseButton.IsBusyProperty, "IsCountingSuggestions");
            searchButton.Triggers.Add(new Xamarin.Forms.DataTrigger(typeof(BaseButton))
            {
                Binding = new Binding("IsSearchButtonActive"),
                Value = true,
                Setters = { new Setter { Property = BaseButton.ButtonStyleProperty, Value = BaseButtonStyleType.Primary } }
            });
            formLayout.Children.Add(searchButton);

            contentLayout.Children.Add(formLayout);
            rootLayout.Children.Add(contentLayout);

            Content = rootLayout;
        }

        /// <summary>
        /// One template instance is shared by every list using this view; LoadAttendeeTemplate runs
        /// per row to build fresh controls.
        /// </summary>
        private static readonly DataTemplate AttendeeTemplate = new DataTemplate(LoadAttendeeTemplate);

        /// <summary>
        /// Builds one attendee row, an EmployeeView with a close icon as extra content. Its binding
        /// context is the attendee item, so Login and IsEnabled resolve directly on it.
        /// </summary>
        private static object LoadAttendeeTemplate()
        {
            // The tap area is wider than the icon: 14 for the icon plus 12 padding on each side
            // gives 38. The margin of -10 then pushes it 10 units past the row's right edge.
            var removeButton = new ContentView
            {
                VerticalOptions = LayoutOptions.Fill,
                InputTransparent = false,
                Margin = new Thickness(
                    0, 0,
                    -10, 0),
                Padding = new Thickness(12, 0),

                Content = new ExtendedSvgCachedImage
                {
                    WidthRequest = 14,
                    HeightRequest = 14,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    Source = AppSvgImage.IcClose,
                    TintColor = AppColor.CloudyBlue
                }
            };

            // Only enabled attendees show the close icon, so disabled rows cannot be removed.
            removeButton.SetBinding(
                VisualElement.IsVisibleProperty,
                nameof(SelectableEmployeeItemViewModel.IsEnabled));

            // Turns on native touch feedback for the close area. The Command binding set below
            // makes taps run RemoveAttendeeCommand.
            removeButton.SetValue(
                TouchEffect.NativeAnimationProperty,
                true);
            // Only Android gets a custom ripple colour; other platforms keep the effect's default
            // colour.
            if (Device.RuntimePlatform == Device.Android)
            {
                removeButton.SetValue(
                    TouchEffect.NativeAnimationColorProperty,
                    AppColor.RippleEffectWhite);
            }

            // The row's own binding context is the attendee, so the command is found on the
            // nearest ancestor whose context is a CoworkingSearchViewModel.
            removeButton.SetBinding(
                TouchEffect.CommandProperty,
                new Binding
                {
                    Source = new RelativeBindingSource(
                        RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(CoworkingSearchViewModel)),
                    Path = nameof(CoworkingSearchViewModel.RemoveAttendeeCommand),
                });
            // Path "." passes the attendee item itself to the remove command.
            removeButton.SetBinding(
                TouchEffect.CommandParameterProperty,
                new Binding
                {
                    Path = ".",
                });

            // AdditionalContent places the remove area inside the employee view, so it shares the
            // row with the employee's details.
            var template = new EmployeeView
            {
                AdditionalContent = removeButton
            };

            // Only the login is passed to EmployeeView; any other person details it shows come
            // from EmployeeView itself.
            template.SetBinding(
                EmployeeView.EmployeeLoginProperty,
                nameof(SelectableEmployeeItemViewModel.Login));

            // Tapping the row opens that person through the ancestor view model, independent of
            // the remove tap area.
            template.SetBinding(
                EmployeeView.TapCommandProperty,
                new Binding
                {
                    Source = new RelativeBindingSource(
                        RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(CoworkingSearchViewModel)),
                    Path = nameof(CoworkingSearchViewModel.AttendeeTapCommand),
                });
            // As with removal, the tapped attendee item itself is passed as the command parameter.
            template.SetBinding(
                EmployeeView.TapCommandParameterProperty,
                new Binding
                {
                    Path = ".",
                });

            // Every attendee row draws a divider, including the last one.
            template.SetValue(EmployeeView.IsDividerVisibleProperty, true);

            return template;
        }

        /// <summary>
        /// Once expanded, options stay visible; nothing here collapses them again.
        /// </summary>
        private void OnExpandButtonTapped(object sender, EventArgs e)
        {
            // Reveals the extra options and hides their trigger in one step, so the button cannot
            // be tapped twice.
            this.MoreOptions.IsVisible = true;
            this.ExpandOptionsButton.IsVisible = false;
        }

        /// <summary>
        /// Returns at once because the Task is started but not awaited, so refocusing happens after
        /// the event has finished.
        /// </summary>
        private void OnAttendeeEntryCompleted(object sender, EventArgs e)
        {
            // Any exception inside this task is not observed by the handler, because nothing
            // awaits or inspects it.
            Task.Run(
                async () =>
                {
                    // The short delay lets the Completed handling finish before focus is requested
                    // again; focusing inside the handler itself may be undone as the entry gives
                    // up focus.
                    await Task.Delay(TimeSpan.FromMilliseconds(10));

                    // Focus must be set on the UI thread, and this continuation runs on a
                    // thread-pool thread.
                    Device.BeginInvokeOnMainThread(
                        () => this.AttendeeEntry.Focus());
                });
        }
    }
}
