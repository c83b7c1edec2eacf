/*
 * Code-behind for a StackLayout whose content is declared in compiled XAML.
 */
using SoltaRia.ViewModels.GlobalSearch;
using TalvoNex.Core.Components.ViewControls.Base;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.GlobalSearch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalSearchGroupItemNewsView : StackLayout
    {
        public GlobalSearchGroupItemNewsView()
        {
            // Loads the XAML-declared children; without it the layout stays empty.
            InitializeComponent();            
        }

	}
}
