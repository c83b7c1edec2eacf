using SoltaRia.Common;
using SoltaRia.Common.Settings;
using SoltaRia.Configuration;
using SoltaRia.Helpers.Extensions;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.Views.Common;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskPage : BasePage
    {
        private static DataTemplate CreatePopularServiceItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // iOS gets 8 top padding and Android 12; any other platform falls back to zero
                // padding on all sides.
                var layout = new StackLayout
                {
                    Padding = Device.RuntimePlatform == Device.iOS
                        ? new Thickness(16, 8, 16, 0)
                        : Device.RuntimePlatform == Device.Android
                            ? new Thickness(16, 12, 16, 0)
                            : default(Thickness),
                    Spacing = 6
                };

                TouchEffect.SetNativeAnimation(layout, true);
                // The command is looked up on the nearest ancestor whose binding context is a
                // ServiceDeskBaseViewModel, because each row's own context is the service item,
                // which has no tap command.
                layout.SetBinding(TouchEffect.CommandProperty,
                    new Binding("ServiceTapCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                            typeof(ServiceDeskBaseViewModel))));
                // The row's Id is passed as the command parameter, so the command receives the
                // tapped service's id rather than the whole item.
                layout.SetBinding(TouchEffect.CommandParameterProperty, new Binding("Id"));

                var nameLabel = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    FontSize = AppFontSize.Body,
                    LineHeight = AppTextLineHeight.Body,
                    MaxLines = 3,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                layout.Children.Add(nameLabel);

                var sectionBadge = new BaseBadge();
                sectionBadge.SetBinding(VisualElement.BackgroundColorProperty, new Binding("SectionBackgroundColor"));
                sectionBadge.SetBinding(BaseBadge.TextProperty, new Binding("Section"));
                // Badge text colour is fixed, while its background follows each item's
                // SectionBackgroundColor.
                sectionBadge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                sectionBadge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                layout.Children.Add(sectionBadge);

                var divider = new BoxView
                {
                    Margin = new Thickness(0, 6, 0, 0),
                    HeightRequest = 1,
                    Color = AppColor.DashedViewColor
                };
                layout.Children.Add(divider);

                // The layout is wrapped in a ViewCell, so this template suits list views that
                // expect cells.
                return new ViewCell { View = layout };
            });
        }
    }
}
