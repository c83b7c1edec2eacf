/*
 * Xamarin.Forms page built on BasePage whose only own logic is loading its XAML-declared layout
 * when constructed.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Services.Remedy;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Remedy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyPage : BasePage
    {
        public RemedyPage()
        {
            // Creates the XAML-declared controls, so named elements are not accessible until this
            // call completes.
            InitializeComponent();
        }
    }
}
