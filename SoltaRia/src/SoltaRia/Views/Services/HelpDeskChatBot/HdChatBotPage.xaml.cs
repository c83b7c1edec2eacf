using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HdChatBotPage : BasePage
    {
        public HdChatBotPage()
        {
            // Builds the XAML tree; its bindings expect an HdChatBotViewModel.
            InitializeComponent();
        }
    }
}
