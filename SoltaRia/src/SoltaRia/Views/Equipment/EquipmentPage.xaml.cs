/*
 * Partial page class deriving from BasePage; its constructor only builds the XAML-defined content.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Equipment
{
    public partial class EquipmentPage : BasePage
    {
        public EquipmentPage()
        {
            InitializeComponent();
        }
    }
}
