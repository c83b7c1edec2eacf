using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.ObraNex
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ObraNexPage : BasePage
	{
        public ObraNexPage()
        {
            // Loads the compiled XAML, whose bindings expect an ObraNexViewModel binding
            // context.
            InitializeComponent();
        }
    }
}
