/*
 * Page deriving from BasePage whose constructor only loads its XAML-defined content.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.PushNotifications;

public partial class PushNotificationDetailsPage : BasePage
{
    public PushNotificationDetailsPage()
    {
        InitializeComponent();
    }
}
