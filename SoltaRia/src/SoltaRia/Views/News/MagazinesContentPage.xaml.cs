/*
 * Code-behind for a BasePage-derived page; its constructor only loads the XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.News
{
    public partial class MagazinesContentPage : BasePage
    {
		public MagazinesContentPage()
        {
            // Builds the XAML-declared elements, which must exist before anything uses them.
            InitializeComponent();
        }
    }
}
