/*
 * Code-behind for the settings list page; the constructor loads its XAML-declared content.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Settings
{
    public partial class SettingsListPage : BasePage
    {
        public SettingsListPage()
        {
            InitializeComponent();
        }
    }
}
