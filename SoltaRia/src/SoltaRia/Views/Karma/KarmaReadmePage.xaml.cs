using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Karma
{
    /// <summary>
    /// Explanation of the Karma service (KarmaReadmeViewModel), laid out like AuraReadmePage.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KarmaReadmePage : BasePage
    {
        public KarmaReadmePage()
        {
            InitializeComponent();
        }
    }
}
