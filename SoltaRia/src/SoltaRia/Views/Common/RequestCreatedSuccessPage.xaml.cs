/*
 * Code-behind page whose constructor only builds the controls declared in its XAML markup.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    public partial class RequestCreatedSuccessPage : BasePage
    {
        public RequestCreatedSuccessPage()
        {
            InitializeComponent();
        }
    }
}
