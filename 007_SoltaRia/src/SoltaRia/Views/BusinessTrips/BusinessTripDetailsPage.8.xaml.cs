using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.Views.Common;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.Utils;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace SoltaRia.Views.BusinessTrips;

public partial class BusinessTripDetailsPage : BasePage
{
    /// <summary>
    /// Builds one icon row, bound to a BusinessTripIconItemViewModel.
    /// </summary>
    private static DataTemplate LoadIconItemTemplate()
        => new DataTemplate(() =>
        {
            // Three Auto columns give icon, title and marker side by side at their natural widths,
            // 8 apart, with 8 of padding above and below.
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
            // The SVG is tinted to a single colour, so the colours inside the icon file are not
            // shown.
            businessTripIcon.SetValue(ExtendedSvgCachedImage.TintColorProperty, AppColor.SearchBarDarkImagesColor);
            businessTripIcon.SetValue(VisualElement.WidthRequestProperty, 24D);
            businessTripIcon.SetValue(VisualElement.HeightRequestProperty, 24D);
            businessTripIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            businessTripIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);

            // No column is set, so the icon sits in column 0.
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
            // The dot appears only when the item says so; its column stays Auto, so a hidden dot
            // leaves no trailing space.
            businessTripMarkerObject.SetBinding(VisualElement.IsVisibleProperty,
                nameof(BusinessTripIconItemViewModel.IsMarkerVisible));
            // The 2-unit top margin nudges the 8x8 dot down a little from centre.
            businessTripMarkerObject.SetValue(View.MarginProperty, new Thickness(0, 2, 0, 0));
            // The cast is needed because Fill takes a Brush rather than a Color.
            businessTripMarkerObject.SetValue(Shape.FillProperty, (Brush)AppColor.TextButtonGreen);
            businessTripMarkerObject.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);

            grid.Children.Add(businessTripMarkerObject);

            return grid;
        });

    private static DataTemplate LoadEmployeeTemplate()
        => new DataTemplate(() =>
        {
            var employeeView = new EmployeeView();

            employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
            // Each row's binding context is the item, so the command is looked up on the nearest
            // ancestor whose binding context is a BusinessTripDetailsViewModel; without that
            // ancestor the tap command stays unset.
            employeeView.SetBinding(EmployeeView.TapCommandProperty,
                new Binding("EmployeeTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(BusinessTripDetailsViewModel))));
            // The tapped item itself is passed to the command, the same value bound to
            // EmployeeLoginProperty.
            employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");

            return employeeView;
        });

    /// <summary>
    /// Produces the same view and bindings as LoadEmployeeTemplate.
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

    private static DataTemplate LoadFileTemplate()
        => new DataTemplate(() =>
        {
            var filePickerView = new FilePickerView();

            // The file view takes the whole item as its binding context.
            filePickerView.SetBinding(BindableObject.BindingContextProperty, ".");

            return filePickerView;
        });

    /// <summary>
    /// Produces the same view as LoadFileTemplate.
    /// </summary>
    private static DataTemplate LoadSecondFileTemplate()
        => new DataTemplate(() =>
        {
            var filePickerView = new FilePickerView();

            filePickerView.SetBinding(BindableObject.BindingContextProperty, ".");

            return filePickerView;
        });
}
