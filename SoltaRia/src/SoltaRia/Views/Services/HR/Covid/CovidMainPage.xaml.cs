/*
 * A Xamarin.Forms page built on BasePage, with its layout defined in compiled XAML.
 */
using SoltaRia.ViewModels.Services.HR.Covid;
using SoltaRia.ViewControls.Base;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR.Covid
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CovidMainPage : BasePage
    {
        public CovidMainPage()
        {
            // Creates the controls declared in the page's XAML; without this call the page stays
            // empty.
            InitializeComponent();
        }
    }
}
