/*
 * Xamarin.Forms page whose compiled XAML layout is loaded in the constructor; no other logic is
 * defined here.
 */
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitleDescriptionPage : ViewControls.Base.BasePage
    {
        public TitleDescriptionPage()
        {
            // Builds the controls declared in the paired XAML; the page has no content before this
            // call.
            InitializeComponent();
        }
    }
}
