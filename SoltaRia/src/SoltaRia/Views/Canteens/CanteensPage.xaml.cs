/*
 * Page code-behind whose XAML markup is compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Canteens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CanteensPage
    {
        public CanteensPage()
        {
            // Builds the controls declared in XAML; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
