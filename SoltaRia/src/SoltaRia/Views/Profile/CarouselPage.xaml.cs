using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile
{
    /// <summary>
    /// Onboarding slides with page dots and the "next" button; the toolbar's skip item leaves them.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarouselPage : BasePage
    {
        public CarouselPage()
        {
            InitializeComponent();
        }
    }
}
