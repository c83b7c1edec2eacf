/*
 * Code-behind for a XAML page whose constructor only builds the controls declared in its markup.
 */
namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskApplicationApprovementAndExecutionPage
    {
        public ServiceDeskApplicationApprovementAndExecutionPage()
        {
            InitializeComponent();
        }
    }
}
