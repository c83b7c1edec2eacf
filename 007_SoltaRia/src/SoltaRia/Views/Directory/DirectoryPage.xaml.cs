using Autofac;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Localization;
using SoltaRia.Services.Interfaces;
using SoltaRia.Utils;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Base;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Directory.Base;
using SoltaRia.ViewModels.Directory.Departments;
using SoltaRia.Views.Company;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DirectoryPage : BasePage, Definitions.Interfaces.ITabPageView
    {
        private readonly IPlatformKeyboardService _platformKeyboardService;

        private bool _isInitialized;

        /// <summary>
        /// The constructor only resolves the keyboard service; the XAML layout is deferred until
        /// the tab is first opened.
        /// </summary>
        public DirectoryPage()
        {
            _platformKeyboardService = IocInitializer.Container.Resolve<IPlatformKeyboardService>();
        }

        public void InitializePageComponent()
        {
            // A second call would rebuild the layout, so later opens keep the first one.
            if (_isInitialized)
            {
                return;
            }
            InitializeComponent();
            _isInitialized = true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Turned off only on iOS while shown; OnDisappearing turns it back on, so other pages
            // keep window resizing.
            if (Device.RuntimePlatform == Device.iOS)
                _platformKeyboardService.ResizeWindowSoftInputModeAdjustEnabled = false;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Restores the resizing that OnAppearing switched off.
            if (Device.RuntimePlatform == Device.iOS)
                _platformKeyboardService.ResizeWindowSoftInputModeAdjustEnabled = true;
        }
    }
}
