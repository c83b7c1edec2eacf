/*
 * Code-behind for a popup dialog page built on BasePopupDialogPage, whose layout comes from its
 * paired XAML.
 */
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewModels.StupidityChampionship;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class LikePopupDialogPage : BasePopupDialogPage
    {
        public LikePopupDialogPage()
        {
            // Builds the XAML-declared controls, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
