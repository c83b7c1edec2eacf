/*
 * Code-behind for a content view whose layout is defined in XAML.
 */
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    public partial class HintView: ContentView
    {
        public HintView()
        {
            // Builds the child elements declared in the matching XAML.
            InitializeComponent();
        }
    }
}
