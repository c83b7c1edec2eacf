/*
 * Loads the page layout from XAML, then tints the checkbox image once with a fixed app color when
 * the page is built.
 */
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.StupidityChampionship;
using SoltaRia.Views.StupidityChampionship;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class StupidityChampionshipUniquenessCheckPage : BasePage
    {
        public StupidityChampionshipUniquenessCheckPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the named image field is only assigned
            // while the XAML loads.
            uniqueCheckboxImage.SetTintColor(AppColor.LightGreenBlue);
        }
    }
}
