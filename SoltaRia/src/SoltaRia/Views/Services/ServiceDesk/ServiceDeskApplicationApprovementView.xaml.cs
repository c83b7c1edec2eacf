/*
 * Code-behind for a scrolling view whose layout is defined in XAML and compiled at build time.
 */
using SoltaRia.ViewModels.Services.ServiceDesk;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskApplicationApprovementView : ScrollView
    {
        public ServiceDeskApplicationApprovementView()
        {
            // Builds the XAML-declared controls, so this call must run before any code touches
            // named elements.
            InitializeComponent();
        }
    }
}
