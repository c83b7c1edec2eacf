using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.PushNotifications
{
    /// <summary>
    /// The list of received push notifications (bell icon of the home page).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PushNotificationsPage : BasePage
    {
        public PushNotificationsPage()
        {
            InitializeComponent();
        }
    }
}
