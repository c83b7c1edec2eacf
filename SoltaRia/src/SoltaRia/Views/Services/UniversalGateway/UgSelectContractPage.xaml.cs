/*
 * Xamarin.Forms page whose layout comes from its compiled XAML, with no logic of its own beyond
 * building that layout.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.UniversalGateway;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.UniversalGateway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UgSelectContractPage : BasePage
    {
        public UgSelectContractPage()
        {
            // Must run before any XAML-named element is touched, since it creates them.
            InitializeComponent();
        }
    }
}
