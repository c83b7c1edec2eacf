using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.ServiceDesk
{
    /// <summary>
    /// Страница детализации заявки SD
    /// </summary>
    public partial class ServiceDeskApplicationDetailPage: BasePage
    {

        /// <summary>
        /// Страница детализации заявки SD
        /// </summary>
        public ServiceDeskApplicationDetailPage()
        {
            // Loads the XAML-defined layout and named elements; keep it first, since they are null
            // until this call runs.
            InitializeComponent();
        }

    }
}
