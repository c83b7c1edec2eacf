using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile
{
    /// <summary>
    /// A photo shown full size over the page; a tap outside closes it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoPage : BasePopupPage
    {
        public PhotoPage()
        {
            InitializeComponent();
        }
    }
}
