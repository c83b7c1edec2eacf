/*
 * Code-behind for a build-time compiled XAML page whose constructor only loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingSearchResultsPage
    {
        public CoworkingSearchResultsPage()
        {
            // Builds the XAML-defined element tree and assigns its named element fields.
            InitializeComponent();
        }
    }
}
