using System;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.Views.Common;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskApplicationDetailPage : BasePage
    {
        private sealed partial class ServiceRecipientTemplate
        {
            internal object LoadDataTemplate()
            {
                var employeeView = new EmployeeView();
                employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
                // Each item's binding context is the employee login, not the view model, so the
                // tap command is found on the nearest ancestor whose BindingContext is a
                // ServiceDeskApplicationDetailViewModel. Without such an ancestor the command
                // stays unset.
                employeeView.SetBinding(EmployeeView.TapCommandProperty, new Binding(
                    "EmployeeTapCommand",
                    source: new RelativeBindingSource(
                        RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(ServiceDeskApplicationDetailViewModel))));
                // The tapped employee is passed as the whole item, the same value bound to
                // EmployeeLoginProperty.
                employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");
                employeeView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
                // Bottom padding is zero so the badge below sits close to the card.
                employeeView.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(16, 12, 16, 0));

                // Negative top margin pulls the badge up under the card; the left inset of 72
                // moves it past the card's leading area.
                var badge = new BaseBadge
                {
                    Margin = new Thickness(72, -4, 0, 0),
                    BackgroundColor = AppColor.PaleGray
                };
                badge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                badge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                badge.SetValue(BaseBadge.TextProperty, "Получатель сервиса");

                // Spacing 0 keeps card and badge visually joined; the gap is handled by padding
                // and margin instead.
                var rootLayout = new StackLayout { Spacing = 0 };
                rootLayout.Children.Add(employeeView);
                rootLayout.Children.Add(badge);
                return rootLayout;
            }
        }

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

            internal object LoadDataTemplate()
            {
                // Picker takes its binding context from the item it is created for.
                return new FilePickerView();
            }
        }

        private sealed partial class SubscribersTemplate
        {
            internal object[] parentValues;
            internal ServiceDeskApplicationDetailPage root;

            internal object LoadDataTemplate()
            {
                var rootLayout = new StackLayout
                {
                    Margin = new Thickness(0, 4, 0, 0),
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // Items come from the Subscribers property of this template's binding context; an
                // empty or null collection yields no children.
                rootLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Subscribers");

                // Child template gets a chain two slots longer than this one's: slot 0 holds its
                // DataTemplate, slot 1 this layout, and the parent chain follows from slot 2. With
                // a 3-element parentValues the child array has 5 elements.
                var itemValues = new object[parentValues.Length + 2];
                Array.Copy(parentValues, 0, itemValues, 2, parentValues.Length);
                var itemLoader = new SubscriberItemTemplate
                {
                    parentValues = itemValues,
                    root = root
                };
                var itemTemplate = new DataTemplate(itemLoader.LoadDataTemplate);
                // Both slots are filled only after the DataTemplate exists, yet before any item is
                // created, because items are inflated later when Subscribers delivers data.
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
    }
}
