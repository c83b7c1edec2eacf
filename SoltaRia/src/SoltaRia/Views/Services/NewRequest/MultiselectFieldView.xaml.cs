/*
 * Code-behind for a Xamarin.Forms ContentView whose layout lives entirely in its XAML.
 */
using TalvoNex.Core.Components.ViewControls;

using Xamarin.Forms;

namespace SoltaRia.Views.Services.NewRequest
{
    public partial class MultiselectFieldView : ContentView
    {
        public MultiselectFieldView()
        {
            // Loads the XAML-declared children; without it the view stays empty.
            InitializeComponent();
        }
    }
}
