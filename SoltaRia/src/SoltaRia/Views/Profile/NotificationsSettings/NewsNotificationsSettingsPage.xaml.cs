/*
 * Code-behind for a BasePage-derived page whose layout and content all come from its compiled
 * XAML.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile.NotificationsSettings
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class NewsNotificationsSettingsPage : BasePage
  {
    public NewsNotificationsSettingsPage()
    {
      // Builds the element tree declared in the XAML.
      InitializeComponent();
    }
  }
}
