/*
 * Collection view whose constructor only loads its XAML layout, compiled at build time.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common.ModernPicker.ModernPickerOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StaticModernPickerOptionView : BaseCollectionView
    {
        public StaticModernPickerOptionView()
        {
            // Builds the XAML-declared children; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
