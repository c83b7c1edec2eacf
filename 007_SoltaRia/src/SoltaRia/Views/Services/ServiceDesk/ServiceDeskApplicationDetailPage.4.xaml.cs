using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskApplicationDetailPage : BasePage
    {
        private DataTemplate CreateTaskItemTemplate()
        {
            // The factory runs once for each rendered item, so every row gets its own views and
            // converter instances.
            return new DataTemplate(() =>
            {
                var layout = new StackLayout();

                var separator = new BoxView
                {
                    HeightRequest = 1,
                    Margin = new Thickness(16, 8, 16, 4),
                    Color = AppColor.PaleBlue
                };
                layout.Children.Add(separator);

                var idLabel = new Label();
                idLabel.SetBinding(Label.TextProperty, nameof(ServiceDeskApplicationTaskItemViewModel.Id));
                // The label is hidden when Id is null or empty, which collapses its space and
                // margin.
                idLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDeskApplicationTaskItemViewModel.Id),
                    converter: new IsNotNullOrEmptyConverter());
                idLabel.TextColor = AppColor.Navy;
                idLabel.FontFamily = AppFontFamily.OBMENOSansMedium;
                idLabel.FontSize = AppFontSize.Body;
                idLabel.Margin = new Thickness(16, 8, 16, 0);
                layout.Children.Add(idLabel);

                var replyLabel = new Label();
                replyLabel.SetBinding(Label.TextProperty, nameof(ServiceDeskApplicationTaskItemViewModel.ReplyDescription));
                // This applies the same null-or-empty rule to the reply text, so rows without a
                // reply show only the divider, the id and the button.
                replyLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ServiceDeskApplicationTaskItemViewModel.ReplyDescription),
                    converter: new IsNotNullOrEmptyConverter());
                replyLabel.TextColor = AppColor.BlueGray;
                replyLabel.FontSize = AppFontSize.BodySecondary;
                replyLabel.LineHeight = AppTextLineHeight.BodySecondary;
                replyLabel.Margin = new Thickness(16, 2, 16, 4);
                layout.Children.Add(replyLabel);

                var replyButton = new BaseButton();
                replyButton.SetValue(BaseButton.ButtonStyleProperty, BaseButtonStyleType.Secondary);
                replyButton.SetValue(BaseButton.TextProperty, "Ответить");
                replyButton.SetValue(View.MarginProperty, new Thickness(16, 6));
                // The row's binding context is the task item, so the command is looked up on the
                // nearest ancestor whose binding context is a
                // ServiceDeskApplicationDetailViewModel. Without that ancestor, the button has no
                // command.
                replyButton.SetBinding(BaseButton.CommandProperty, new Binding("ReplyCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(ServiceDeskApplicationDetailViewModel))));
                // The "." path passes the whole task item as the parameter, so the reply action
                // knows which row was tapped.
                replyButton.SetBinding(BaseButton.CommandParameterProperty, ".");
                layout.Children.Add(replyButton);

                return layout;
            });
        }
    }
}
