/*
 * A Grid whose layout and children come from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HdReceivedMessageView : Grid
    {
        public HdReceivedMessageView()
        {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
