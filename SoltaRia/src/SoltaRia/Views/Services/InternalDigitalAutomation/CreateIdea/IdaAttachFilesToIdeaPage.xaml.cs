/*
 * Code-behind page whose constructor only loads its XAML-defined layout, nothing else.
 */
namespace SoltaRia.Views.Services.InternalDigitalAutomation.CreateIdea
{
    public partial class IdaAttachFilesToIdeaPage
    {
        public IdaAttachFilesToIdeaPage()
        {
            InitializeComponent();
        }
    }
}
