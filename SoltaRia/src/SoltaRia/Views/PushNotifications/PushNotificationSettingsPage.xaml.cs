/*
 * Page deriving from BasePage whose constructor only loads its XAML-declared layout.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.PushNotifications
{
    /// <inheritdoc />
    public partial class PushNotificationSettingsPage : BasePage
    {
        /// <inheritdoc />
        public PushNotificationSettingsPage()
        {
            // Named XAML elements stay unset until this call creates them.
            InitializeComponent();
        }

    }
}
