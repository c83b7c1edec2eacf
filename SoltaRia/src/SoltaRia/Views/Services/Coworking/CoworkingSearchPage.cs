/*
 * Code-behind for a Xamarin.Forms page derived from BasePage, whose constructor only loads its
 * XAML layout.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewModels.Services.Coworking;

namespace SoltaRia.Views.Services.Coworking
{
    public partial class CoworkingSearchPage : BasePage
    {
        public CoworkingSearchPage()
        {
            // Builds the XAML-declared controls, so named elements are unset until this call
            // returns.
            InitializeComponent ();
        }
    }
}
