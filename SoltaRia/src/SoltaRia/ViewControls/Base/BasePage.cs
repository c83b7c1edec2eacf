using Autofac;
using SoltaRia.Containers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Base of the app's content pages: the navigation bar is drawn by BasePageContent, and the
    /// page lifecycle is passed on to the PageVM binding context.
    /// </summary>
    public class BasePage : ContentPage
    {
        private bool _dataTemplatesLoaded;

        #region -- Bindable properties --

        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            nameof(State), typeof(PageStateType), typeof(BasePage), PageStateType.Default);

        public static readonly BindableProperty SystemBarsColorProperty = BindableProperty.Create(
            nameof(SystemBarsColor), typeof(Color), typeof(BasePage), Color.Default);

        public PageStateType State
        {
            get => (PageStateType)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        /// <summary>
        /// Colour of the status and navigation bars while the page is shown; read by the platform
        /// renderer.
        /// </summary>
        public Color SystemBarsColor
        {
            get => (Color)GetValue(SystemBarsColorProperty);
            set => SetValue(SystemBarsColorProperty, value);
        }

        #endregion

        public BasePage()
        {
            this.SetBinding(IsBusyProperty, new Binding(nameof(PageVM.IsBusy)));
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetBackButtonTitle(this, string.Empty);
        }

        #region -- Overrides --

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Runs once, after the subclass constructor has built its named views.
            if (Parent != null && !_dataTemplatesLoaded)
            {
                _dataTemplatesLoaded = true;
                LoadDataTemplates();
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is PageVM vm)
            {
                if (IocInitializer.Container?.IsRegistered<IUiService>() == true)
                    IocInitializer.Container.Resolve<IUiService>().ApplyTheme(vm.PageTheme);

                await vm.OnAppearing();
            }
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext is PageVM vm)
                await vm.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // A true result from the view model consumes the back press.
            if (BindingContext is PageVM vm && vm.OnBackButtonPressed())
                return true;

            return base.OnBackButtonPressed();
        }

        #endregion

        /// <summary>
        /// Pages that build item templates in code override this; it runs once, when the page is
        /// first given a parent.
        /// </summary>
        protected virtual void LoadDataTemplates()
        {
        }
    }
}
