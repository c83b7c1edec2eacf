/*
 * Code-behind for a settings list row built on ViewCell, with its layout compiled from XAML at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsListViewCell : ViewCell
    {
        public SettingsListViewCell()
        {
            // Named elements are assigned here, so use them only after this call.
            InitializeComponent();
        }
    }
}
