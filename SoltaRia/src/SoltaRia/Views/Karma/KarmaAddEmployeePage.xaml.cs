/*
 * Page code-behind whose only work is loading its XAML-declared layout.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Karma
{
    public partial class KarmaAddEmployeePage : BasePage
    {
        public KarmaAddEmployeePage()
        {
            InitializeComponent();
        }
    }
}
