/*
 * Builds the paragraph entirely in code: an image, a title and a description stacked 8 units
 * apart. Each is filled by a binding on a property name, so nothing shows until a matching binding
 * context is set.
 */
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.IdaMain
{
    /// <summary>
    /// One paragraph of the "about" sheet (binding context: a ShowAllItemViewModel): optional image, the
    /// title (Value) and the description.
    /// </summary>
    public class InfoAboutIdaView : ContentView
    {
        public InfoAboutIdaView()
        {
            var image = new Image { WidthRequest = 32, HeightRequest = 32, HorizontalOptions = LayoutOptions.Start };
            image.SetBinding(Image.SourceProperty, nameof(ShowAllItemViewModel.Image));
            // Visibility is bound to the same Image path through IsNotNullConverter, so a
            // paragraph without an image hides the 32-unit icon and the title moves to the top.
            image.SetBinding(IsVisibleProperty, nameof(ShowAllItemViewModel.Image), converter: new Converters.IsNotNullConverter());
            var titleLabel = new Label { FontSize = AppFontSize.Title, FontFamily = AppFontFamily.OBMENOSansMedium, TextColor = AppColor.Navy };
            titleLabel.SetBinding(Label.TextProperty, nameof(ShowAllItemViewModel.Value));
            var descriptionLabel = new Label { FontSize = AppFontSize.Body, TextColor = AppColor.Navy };
            descriptionLabel.SetBinding(Label.TextProperty, nameof(ShowAllItemViewModel.Description));

            Content = new StackLayout { Spacing = 8, Children = { image, titleLabel, descriptionLabel } };
        }
    }
}
