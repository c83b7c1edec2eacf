/*
 * Switches the app between light and dark themes. It records the new theme on the App object, then
 * queues the status bar colour change and the resource dictionary swap on the main thread. Each
 * theme maps to one ThemeDictionary instance, built once per service.
 */
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Themes;
using TalvoNex.Core.Services.Interfaces;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class UiService : IUiService
    {
        private readonly IPlatformUiService _platformUiService;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        /// <summary>
        /// Holds only Light and Dark; ApplyTheme returns early for Unspecified, so that value never
        /// reaches the lookup.
        /// </summary>
        private readonly IReadOnlyDictionary<Xamarin.Essentials.AppTheme, ThemeDictionary> _themeDictionary;

        public UiService(IPlatformUiService platformUiService, IXamarinEssentialsWrapper xamarinEssentialsWrapper)
        {
            _platformUiService = platformUiService;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _themeDictionary = new Dictionary<Xamarin.Essentials.AppTheme, ThemeDictionary>
            {
                { Xamarin.Essentials.AppTheme.Light, new LightTheme() },
                { Xamarin.Essentials.AppTheme.Dark, new DarkTheme() }
            };
        }


        public void ApplyTheme(Xamarin.Essentials.AppTheme appTheme )
        {
            if (appTheme == Xamarin.Essentials.AppTheme.Unspecified)
                return;

            var app = (App)Xamarin.Forms.Application.Current;
            // Repeated calls with the current theme do nothing, so the dictionaries aren't
            // rebuilt.
            if (app.AppTheme == appTheme)
                return;

            // Set at once, before the queued UI work runs, so a second call made in between sees
            // the new theme and returns early.
            app.AppTheme = appTheme;

            _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() => _platformUiService.ChangeStatusBarColor(appTheme));

            if (app.Resources.MergedDictionaries is { } mergedDictionaries)
            {
                _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
                {
                    // Clearing removes every merged dictionary, not only the previous theme;
                    // afterwards the chosen theme is the only merged dictionary.
                    mergedDictionaries.Clear();
                    mergedDictionaries.Add(_themeDictionary[appTheme]);
                });
            }
        }
    }
}
