/*
 * Code-behind for a Xamarin.Forms page whose constructor only loads its XAML layout.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.UniversalGateway
{
    public partial class UgFeedbackPage
    {
        public UgFeedbackPage()
        {
            // XAML-named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
