/*
 * Code-behind for a page whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Remedy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyEntitiesListPage : ViewControls.Base.BasePage
    {
        /// <summary>
        /// Builds the controls declared in XAML, which are unset until this runs.
        /// </summary>
        public RemedyEntitiesListPage()
            => InitializeComponent();
    }
}
