/*
 * Code-behind for a ContentView whose layout lives in its XAML file, which the attribute compiles
 * at build time.
 */
using SoltaRia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GroupViewCell : ContentView
    {
        public GroupViewCell()
        {
            InitializeComponent();
        }        
    }
}
