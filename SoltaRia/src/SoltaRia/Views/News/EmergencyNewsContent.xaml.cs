/*
 * Expandable panel whose layout is declared in compiled XAML.
 */
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmergencyNewsContent : Expander
    {
        public EmergencyNewsContent()
        {
            // Builds the XAML-declared children; without this call the panel stays empty.
            InitializeComponent();
        }
    }
}
