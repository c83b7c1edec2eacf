/*
 * Code-behind for a Xamarin.Forms page built on the app's base page; its constructor only loads
 * the XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.BankOfIdeas
{
    public partial class IdaBankOfIdeasFiltersPage : SoltaRia.ViewControls.Base.BasePage
    {
        public IdaBankOfIdeasFiltersPage()
        {
            // Fields for named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
