/*
 * Code-behind for a Xamarin.Forms page built from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Profile.NotificationsSettings {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToDoListNotificationsSettingsPage {
        public ToDoListNotificationsSettingsPage() {
            // Builds the controls declared in the XAML, so their named fields are null until this
            // runs.
            InitializeComponent();
        }
    }
}
