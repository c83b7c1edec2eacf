/*
 * StackLayout view whose content is declared in its XAML file.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Coworking
{
    public partial class CoworkingSearchResultItemView : StackLayout
    {
        public CoworkingSearchResultItemView()
        {
            // Builds the content declared in the XAML.
            InitializeComponent();
        }
    }
}
