/*
 * Builds the main tabbed page from its XAML, gives the tab text navy color on Android, and places
 * the Android tab bar at the bottom.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainTabbedPage : BaseTabbedPage
	{
        public MainTabbedPage ()
		{
			InitializeComponent ();

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                BarTextColor = AppColor.Navy;
            }
            // This Android-specific setting has no effect on other platforms, so it needs no
            // platform check.
            On<Android>().SetToolbarPlacement(ToolbarPlacement.Bottom);
        }
	}
}
