/*
 * Code-behind for a XAML view compiled at build time, which loads its declared content on
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.EasterEggs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EasterEggsPage
    {
        public EasterEggsPage()
        {
            // Builds the XAML-declared elements, so named elements are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
