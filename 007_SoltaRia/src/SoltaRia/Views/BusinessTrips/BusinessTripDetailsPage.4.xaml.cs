using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.BusinessTrips;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace SoltaRia.Views.BusinessTrips;

public partial class BusinessTripDetailsPage : BasePage
{
    #region Constructor

    public BusinessTripDetailsPage()
    {
        InitializeComponent();
    }

    #endregion

    #region Residence item template

    /// <summary>
    /// Builds the view for one accommodation entry. Past entries start collapsed with the summary
    /// and dates dimmed; other entries start expanded and have no toggle.
    /// </summary>
    private View CreateResidenceItemView()
    {
        var container = new StackLayout
        {
            Padding = new Thickness(16, 0)
        };

        // With Direction Up, the content opens above the header, so the toggle stays below the
        // revealed rows.
        var expander = new Expander
        {
            StyleId = "expander",
            AnimationLength = 80,
            Direction = ExpandDirection.Up
        };

        var ticketDivider = new BusinessTripTicketDividerView();
        // Hidden for the first entry, so the divider only separates an entry from the one before
        // it.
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
        BindableLayout.SetItemTemplateSelector(headingRowContainer, FindItemTemplateSelector());

        // Dims the summary rows only while both conditions hold: the entry is past and the
        // expander is collapsed. Expanding a past entry restores full opacity.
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
        notRequiredLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(nameof(BusinessTripResidenceItemViewModel.IsNotRequired)));
        container.Children.Add(notRequiredLabel);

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
        // The dates and the not-required note use the same flag, inverted here, so exactly one of
        // them is shown.
        datesGrid.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(nameof(BusinessTripResidenceItemViewModel.IsNotRequired), converter: new InvertedBoolConverter()));
        // The dates copy the summary rows' opacity, so the trigger above dims them too without a
        // second trigger.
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
        bodyDivider.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(nameof(BusinessTripResidenceItemViewModel.BodyRowCollection), converter: new ListIsNotNullOrEmptyConverter()));
        container.Children.Add(bodyDivider);

        Grid.SetRow(expander, 4);
        // OneTime binding: IsExpanded is set from the inverted IsPast only when the context is
        // first applied, so past entries start collapsed and others expanded. After that, user
        // toggles are not overwritten by later IsPast changes.
        expander.SetBinding(Expander.IsExpandedProperty,
            new Binding(nameof(BusinessTripResidenceItemViewModel.IsPast), BindingMode.OneTime, new InvertedBoolConverter()));
        // The expander and the body divider are both hidden when BodyRowCollection is null or
        // empty, so no toggle appears for an entry without detail rows.
        expander.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(nameof(BusinessTripResidenceItemViewModel.BodyRowCollection), converter: new ListIsNotNullOrEmptyConverter()));

        var expanderHeader = new ContentView
        {
            Padding = new Thickness(0, 4, 0, 6),
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        // The toggle is shown only for past entries. Other entries start expanded and have no way
        // to collapse.
        expanderHeader.SetBinding(VisualElement.IsVisibleProperty,
            new Binding(nameof(BusinessTripResidenceItemViewModel.IsPast)));
        TouchEffect.SetNativeAnimation(expanderHeader, true);
        // The ripple colour is set only on Android. Other platforms keep the default native touch
        // animation.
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
        // Switches the toggle text while the expander is open and falls back to the label's own
        // text when it closes.
        var expandedTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(nameof(Expander.IsExpanded), source: expander),
            Value = true
        };
        expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "Скрыть" });
        toggleLabel.Triggers.Add(expandedTrigger);

        expanderHeader.Content = toggleLabel;
        expander.Header = expanderHeader;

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
    /// Looks up the shared row template selector, first in the page's resources and then in the
    /// application's. Returns null if neither has the key or the value is not a
    /// DataTemplateSelector.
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
}
