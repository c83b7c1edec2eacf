/*
 * Builds the view from its compiled XAML, then tints its right chevron icon pale blue.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.NewRequest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutocompleteFieldView : ContentView
    {
        public AutocompleteFieldView()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which assigns rightChevronIcon.
            rightChevronIcon.SetTintColor(AppColor.PaleBlue);
        }
    }
}
