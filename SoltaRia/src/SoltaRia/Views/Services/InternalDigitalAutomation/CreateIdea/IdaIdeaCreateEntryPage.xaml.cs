/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.CreateIdea
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaIdeaCreateEntryPage : BasePage
    {
        public IdaIdeaCreateEntryPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
