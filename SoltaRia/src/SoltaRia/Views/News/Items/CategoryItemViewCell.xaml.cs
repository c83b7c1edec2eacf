/*
 * Code-behind for a list row cell whose layout is declared in its XAML file and compiled at build
 * time.
 */
using SoltaRia.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.News.Items
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CategoryItemViewCell : ViewCell
    {
        public CategoryItemViewCell()
        {
            InitializeComponent();
        }
    }

}
