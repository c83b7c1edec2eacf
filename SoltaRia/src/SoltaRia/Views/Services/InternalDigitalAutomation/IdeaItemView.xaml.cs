/*
 * Xamarin.Forms content view whose layout lives in paired XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.InternalDigitalAutomation
{
    public partial class IdeaItemView : ContentView
    {
        public IdeaItemView()
        {
            // Builds the XAML-declared elements for this view.
            InitializeComponent();
        }
    }
}
