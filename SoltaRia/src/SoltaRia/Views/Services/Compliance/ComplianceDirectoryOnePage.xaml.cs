/*
 * Defines a page whose whole layout comes from its XAML markup, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplianceDirectoryOnePage : ViewControls.Base.BasePage
    {
        public ComplianceDirectoryOnePage()
        {
            // Builds the controls declared in the XAML, so they exist before anything uses them.
            InitializeComponent();
        }
    }
}
