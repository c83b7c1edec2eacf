/*
 * Xamarin.Forms code-behind for a BasePage whose XAML is compiled at build time; its constructor
 * only loads that markup.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.CreateIdea
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IdaIdeaCreatePage : BasePage
    {

        public IdaIdeaCreatePage()
        {
            // Builds the controls declared in the XAML, so named elements stay null until this
            // call runs.
            InitializeComponent();
        }

    }
}
