/*
 * Code-behind for a grid view whose layout is defined in compiled XAML.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common.ModernPicker.ModernPickerOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchableModernPickerOptionView : BaseGrid
    {
        public SearchableModernPickerOptionView()
        {
            // Builds the children declared in XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
