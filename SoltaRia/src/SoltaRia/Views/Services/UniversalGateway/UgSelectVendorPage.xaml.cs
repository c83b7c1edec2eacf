/*
 * Code-behind for a Xamarin.Forms page whose layout is defined and compiled from its paired XAML
 * markup.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Services.UniversalGateway;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.UniversalGateway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UgSelectVendorPage
    {
        public UgSelectVendorPage()
        {
            // Builds the XAML-declared controls; named element fields stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
