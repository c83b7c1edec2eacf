/*
 * Code-behind for a reusable ContentView whose content is defined entirely in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class CarouselViewItem : ContentView
  {
    public CarouselViewItem()
    {
      InitializeComponent();
    }
  }
}
