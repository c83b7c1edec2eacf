/*
 * Code-behind for a XAML content view whose constructor only loads its markup.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.NewRequest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckboxFieldView : ContentView
    {
        public CheckboxFieldView()
        {
            // Builds the XAML-declared children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
