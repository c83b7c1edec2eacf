/*
 * Page derived from BasePage that only loads its XAML layout and adds no behavior of its own.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppPage : BasePage
    {
        #region Constructors

        public RateAppPage()
        {
            InitializeComponent();
        }

        #endregion
    }
}
