/*
 * Page built on the app's base page, with its layout in build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullPageEditorPage : SoltaRia.ViewControls.Base.BasePage
    {
        /// <summary>
        /// InitializeComponent builds the XAML-declared controls; without it the page shows
        /// nothing.
        /// </summary>
        public FullPageEditorPage() => InitializeComponent();
    }
}
