/*
 * Code-behind for a XAML page on BasePage; it only loads its compiled markup.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiscountsContentPage : BasePage
    {
        public DiscountsContentPage()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
