using Rg.Plugins.Popup.Services;

using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskPage : BasePage
    {
        /// <summary>
        /// Builds the card template for one help-desk section. Every binding path is a property of
        /// ServiceDeskSectionItemViewModel, the item each cell is bound to.
        /// </summary>
        private DataTemplate CreateSectionItemTemplate()
        {
            // The factory runs once per created cell, so cards never share views.
            return new DataTemplate(() =>
            {
                // Clipping keeps the stack and its native touch animation inside the rounded
                // corners.
                var frame = new Frame
                {
                    CornerRadius = 18f,
                    Margin = new Thickness(16d, 6d),
                    IsClippedToBounds = true
                };
                frame.SetBinding(VisualElement.BackgroundColorProperty, nameof(ServiceDeskSectionItemViewModel.BackgroundColor));

                var stack = new StackLayout
                {
                    Spacing = 8d,
                    Padding = new Thickness(16d, 16d)
                };
                TouchEffect.SetNativeAnimation(stack, true);
                // The cell's binding context is the section item, so the tap command is looked up
                // on the nearest ancestor binding context that is a ServiceDeskBaseViewModel.
                stack.SetBinding(TouchEffect.CommandProperty, new Binding(
                    "SectionTapCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskBaseViewModel))));
                // The command receives the section's Id, not the item itself.
                stack.SetBinding(TouchEffect.CommandParameterProperty, nameof(ServiceDeskSectionItemViewModel.Id));

                var nameLabel = new Label
                {
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    FontSize = AppFontSize.Body
                };
                nameLabel.SetBinding(Label.TextProperty, nameof(ServiceDeskSectionItemViewModel.Name));
                stack.Children.Add(nameLabel);

                var badge = new BaseBadge
                {
                    BackgroundColor = AppColor.White
                };
                badge.SetBinding(BaseBadge.TextProperty, nameof(ServiceDeskSectionItemViewModel.TotalServices));
                badge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                badge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                stack.Children.Add(badge);

                frame.Content = stack;

                var container = new ContentView
                {
                    Content = frame
                };

                return new ViewCell
                {
                    View = container
                };
            });
        }
    }
}
