/*
 * Code-behind for a XAML page derived from BasePage; its constructor does nothing but build the
 * page from its markup.
 */
using SoltaRia.Converters;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.UniversalGateway;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.UniversalGateway
{
    public partial class UgSearchResultsPage : BasePage
    {
        public UgSearchResultsPage()
        {
            // Named XAML elements are available only after this call builds them from the markup.
            this.InitializeComponent();
        }
    }
}
