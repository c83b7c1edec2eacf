/*
 * A StackLayout whose content comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HdSentMessageView : StackLayout
    {
        public HdSentMessageView()
        {
            // Without this call the markup's children are never created.
            InitializeComponent();
        }
    }
}
