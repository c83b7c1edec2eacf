using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Equipment
{
    /// <summary>
    /// One piece of equipment (EquipmentDetailsViewModel): its data fields copy on tap, the owner opens the employee card.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EquipmentDetailsPage : BasePage
    {
        public EquipmentDetailsPage()
        {
            InitializeComponent();
        }
    }
}
