/*
 * Code-behind for a StackLayout whose children are declared in XAML compiled at build time.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingItemView : StackLayout
    {
        public CoworkingItemView ()
        {
            // Builds the XAML-declared children; named elements stay null until this call.
            InitializeComponent ();
        }
    }
}
