using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services
{
    /// <summary>
    /// The "Сервисы" tab: the service tiles, the tiles' settings and the Universal Gateway sheet.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServicesPage : BasePage
    {
        public ServicesPage()
        {
            // Builds the XAML tree; its bindings expect a ServicesViewModel.
            InitializeComponent();
        }
    }
}
