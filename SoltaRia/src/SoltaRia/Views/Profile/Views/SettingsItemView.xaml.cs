/*
 * Code-behind for a ContentView with no logic of its own; the constructor only loads its compiled
 * XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class SettingsItemView : ContentView
  {
    public SettingsItemView()
    {
      InitializeComponent();
    }
  }
}
