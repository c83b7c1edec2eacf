/*
 * Page derived from BasePage whose constructor only loads its XAML-defined layout.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Karma
{
    public partial class KarmaPollPage : BasePage
    {
        public KarmaPollPage()
        {
            InitializeComponent();
        }
    }
}
