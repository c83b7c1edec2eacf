/*
 * A popup dialog page whose layout is declared in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitleDescriptionDialogPage : BasePopupDialogPage
    {
        public TitleDescriptionDialogPage()
        {
            // Builds the elements declared in XAML; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
