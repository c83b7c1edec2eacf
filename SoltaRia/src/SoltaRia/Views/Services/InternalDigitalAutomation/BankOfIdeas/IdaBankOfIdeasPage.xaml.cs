/*
 * Xamarin.Forms page code-behind that only loads its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.BankOfIdeas
{
    public partial class IdaBankOfIdeasPage
    {
        public IdaBankOfIdeasPage()
        {
            // Named XAML elements are unset until this runs.
            InitializeComponent();
        }
    }
}
