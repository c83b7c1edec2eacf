using Android.Graphics;
using Android.Views;
using Plugin.CurrentActivity;
using SoltaRia.DependencyServices.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Colours the status bar for the app's theme: dark icons on white for the light theme, light
    /// icons on black for the dark one.
    /// </summary>
    public class PlatformUiService : IPlatformUiService
    {
        public void ChangeStatusBarColor(AppTheme appTheme)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var window = activity?.Window;
            if (window == null)
                return;

            activity.RunOnUiThread(() =>
            {
                var isDark = appTheme == AppTheme.Dark;
                window.SetStatusBarColor(isDark ? Color.Black : Color.White);
                window.DecorView.SystemUiVisibility = isDark
                    ? StatusBarVisibility.Visible
                    : (StatusBarVisibility)SystemUiFlags.LightStatusBar;
            });
        }
    }
}
