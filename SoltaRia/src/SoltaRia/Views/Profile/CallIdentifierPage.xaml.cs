/*
 * Code-behind for a page whose constructor only builds its XAML-declared layout.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Profile;

namespace SoltaRia.Views.Profile
{
    public partial class CallIdentifierPage : BasePage
    {
        public CallIdentifierPage()
        {
            // Must run before any controls named in the XAML are used.
            InitializeComponent ();
        }
    }
}
