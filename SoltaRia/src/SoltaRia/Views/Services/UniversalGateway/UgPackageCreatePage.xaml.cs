/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.UniversalGateway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UgPackageCreatePage
    {
        public UgPackageCreatePage()
        {
            // Builds the controls declared in the matching XAML file.
            InitializeComponent();
        }
    }
}
