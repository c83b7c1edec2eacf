/*
 * Page code-behind whose constructor only builds its XAML-defined content via InitializeComponent.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.Teleport
{
    public partial class TeleportCreateOrderPage : BasePage
    {
        public TeleportCreateOrderPage()
        {
            InitializeComponent();
        }
    }
}
