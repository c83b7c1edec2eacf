/*
 * Builds the page's XAML-defined content only when asked, rather than at construction, and ignores
 * later requests once it has loaded.
 */
using SoltaRia.Definitions.Interfaces;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : BasePage, ITabPageView
    {
        private bool _isInitialized;

        public void InitializePageComponent()
        {
            if (_isInitialized) 
                return;

            InitializeComponent();
            // Set only after InitializeComponent returns, so if loading throws, a later call tries
            // again.
            _isInitialized = true;
        }
    }
}
