/*
 * Page code-behind whose constructor only loads the content declared in its XAML.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.HR
{
    public partial class PaySheetPage : BasePage
    {
        public PaySheetPage()
        {
            InitializeComponent();
        }
    }
}
