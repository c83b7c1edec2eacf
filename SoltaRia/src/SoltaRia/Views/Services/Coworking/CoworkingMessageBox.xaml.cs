/*
 * Declares a reusable view whose content comes from its paired XAML markup, which is compiled at
 * build time.
 */
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.Coworking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingMessageBox : ContentView
    {
        public CoworkingMessageBox()
        {
            // Builds the elements declared in the XAML; named elements stay unset until this call
            // runs.
            InitializeComponent();
        }
    }
}
