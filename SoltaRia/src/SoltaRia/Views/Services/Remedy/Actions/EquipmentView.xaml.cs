/*
 * Loads the XAML-defined layout, then tints icClear with the app's pale blue.
 */
using Xamarin.Forms;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.Remedy.Actions
{
    public partial class EquipmentView : ContentView
    {
        public EquipmentView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates icClear; before that call the field
            // is still null.
            icClear.SetTintColor(AppColor.PaleBlue);
        }
    }
}
