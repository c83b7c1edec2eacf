/*
 * Xamarin.Forms page whose XAML is compiled at build time; this code-behind only builds the visual
 * tree.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Views.Common;
using SoltaRia.ViewModels.Services.HR.Covid;
using SoltaRia.ViewControls.Base;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace SoltaRia.Views.Services.HR.Covid
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class CovidProfilePage : BasePage
    {
        public CovidProfilePage ()
        {
            // Builds the page from its XAML; elements named in the markup are unset until this
            // runs.
            InitializeComponent();
        }
    }
}
