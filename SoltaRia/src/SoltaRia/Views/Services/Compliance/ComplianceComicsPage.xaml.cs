/*
 * Xamarin.Forms page whose layout comes from its compiled XAML, with no logic beyond BasePage.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Compliance;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplianceComicsPage : BasePage
    {
        /// <summary>
        /// InitializeComponent builds the XAML-defined controls for this page.
        /// </summary>
        public ComplianceComicsPage() => InitializeComponent();
    }
}
