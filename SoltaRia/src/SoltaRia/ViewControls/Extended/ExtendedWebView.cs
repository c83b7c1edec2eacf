using System;
using System.Threading.Tasks;
using System.Globalization;
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A web view that reports its loading (LoadingState, IsPageLoaded, both written back to the binding)
    /// and hands each navigation first to the binding context's OnBeforeNavigating hook, then to
    /// NavigatingCommand (or, when none is bound, the context's WebViewNavigatingCommand). With
    /// ExtendToContentHeight it grows to the loaded page's height. Page scripts reach CallbackCommand
    /// through InvokeCallback.
    /// </summary>
    public class ExtendedWebView : WebView
    {
        #region -- Bindable properties --

        public static readonly BindableProperty NavigatingCommandProperty = BindableProperty.Create(
            nameof(NavigatingCommand), typeof(ICommand), typeof(ExtendedWebView));

        public static readonly BindableProperty CallbackCommandProperty = BindableProperty.Create(
            nameof(CallbackCommand), typeof(ICommand), typeof(ExtendedWebView));

        public static readonly BindableProperty EnterFullScreenCommandProperty = BindableProperty.Create(
            nameof(EnterFullScreenCommand), typeof(ICommand), typeof(ExtendedWebView));

        public static readonly BindableProperty ExitFullScreenCommandProperty = BindableProperty.Create(
            nameof(ExitFullScreenCommand), typeof(ICommand), typeof(ExtendedWebView));

        public static readonly BindableProperty VerticalScrollBarEnabledProperty = BindableProperty.Create(
            nameof(VerticalScrollBarEnabled), typeof(bool), typeof(ExtendedWebView), true);

        public static readonly BindableProperty HorizontalScrollBarEnabledProperty = BindableProperty.Create(
            nameof(HorizontalScrollBarEnabled), typeof(bool), typeof(ExtendedWebView), true);

        public static readonly BindableProperty IsPageLoadedProperty = BindableProperty.Create(
            nameof(IsPageLoaded), typeof(bool), typeof(ExtendedWebView), false, BindingMode.TwoWay);

        public static readonly BindableProperty LoadingStateProperty = BindableProperty.Create(
            nameof(LoadingState), typeof(WebViewLoadingState), typeof(ExtendedWebView), WebViewLoadingState.Default,
            BindingMode.TwoWay);

        public static readonly BindableProperty ExtendToContentHeightProperty = BindableProperty.Create(
            nameof(ExtendToContentHeight), typeof(bool), typeof(ExtendedWebView), false);

        public ICommand NavigatingCommand
        {
            get => (ICommand)GetValue(NavigatingCommandProperty);
            set => SetValue(NavigatingCommandProperty, value);
        }

        public ICommand CallbackCommand
        {
            get => (ICommand)GetValue(CallbackCommandProperty);
            set => SetValue(CallbackCommandProperty, value);
        }

        public bool IsPageLoaded
        {
            get => (bool)GetValue(IsPageLoadedProperty);
            set => SetValue(IsPageLoadedProperty, value);
        }

        public WebViewLoadingState LoadingState
        {
            get => (WebViewLoadingState)GetValue(LoadingStateProperty);
            set => SetValue(LoadingStateProperty, value);
        }

        public bool ExtendToContentHeight
        {
            get => (bool)GetValue(ExtendToContentHeightProperty);
            set => SetValue(ExtendToContentHeightProperty, value);
        }

        /// <summary>Run with the page's full-screen view (a platform view) when the page asks for full screen.</summary>
        public ICommand EnterFullScreenCommand
        {
            get => (ICommand)GetValue(EnterFullScreenCommandProperty);
            set => SetValue(EnterFullScreenCommandProperty, value);
        }

        public ICommand ExitFullScreenCommand
        {
            get => (ICommand)GetValue(ExitFullScreenCommandProperty);
            set => SetValue(ExitFullScreenCommandProperty, value);
        }

        public bool VerticalScrollBarEnabled
        {
            get => (bool)GetValue(VerticalScrollBarEnabledProperty);
            set => SetValue(VerticalScrollBarEnabledProperty, value);
        }

        public bool HorizontalScrollBarEnabled
        {
            get => (bool)GetValue(HorizontalScrollBarEnabledProperty);
            set => SetValue(HorizontalScrollBarEnabledProperty, value);
        }

        #endregion

        public ExtendedWebView()
        {
            Navigating += OnNavigating;
            Navigated += OnNavigated;
        }

        /// <summary>
        /// Called by the page script bridge with the script's data.
        /// </summary>
        public void InvokeCallback(string data)
        {
            if (CallbackCommand?.CanExecute(data) == true)
                CallbackCommand.Execute(data);
        }

        /// <summary>
        /// Called by the page script bridge with an action the page asks for (JSON of action and payload);
        /// it goes to the same callback command.
        /// </summary>
        public void InvokeAction(string data) => InvokeCallback(data);

        /// <summary>
        /// Called by the platform renderer once the page has finished loading in the native view.
        /// </summary>
        public Task PageLoadingFinishedAsync()
        {
            IsPageLoaded = true;
            LoadingState = WebViewLoadingState.Finished;
            return Task.CompletedTask;
        }

        #region -- Private helpers --

        private void OnNavigating(object sender, WebNavigatingEventArgs args)
        {
            var context = BindingContext;
            (GetContextValue(context, "OnBeforeNavigating") as Action<WebNavigatingEventArgs>)?.Invoke(args);

            var command = NavigatingCommand ?? GetContextValue(context, "WebViewNavigatingCommand") as ICommand;
            if (command?.CanExecute(args) == true)
                command.Execute(args);

            if (args.Cancel)
                return;

            IsPageLoaded = false;
            LoadingState = WebViewLoadingState.Started;
        }

        private async void OnNavigated(object sender, WebNavigatedEventArgs args)
        {
            if (args.Result == WebNavigationResult.Success)
            {
                LoadingState = WebViewLoadingState.Finished;
                IsPageLoaded = true;
            }
            else if (args.Result != WebNavigationResult.Cancel)
            {
                LoadingState = Connectivity.NetworkAccess == NetworkAccess.Internet
                    ? WebViewLoadingState.Fails
                    : WebViewLoadingState.FailsByInternet;
            }

            if (!ExtendToContentHeight || args.Result != WebNavigationResult.Success)
                return;

            try
            {
                var height = await EvaluateJavaScriptAsync("document.body.scrollHeight");
                if (double.TryParse(height, NumberStyles.Float, CultureInfo.InvariantCulture, out var contentHeight) && contentHeight > 0)
                    HeightRequest = contentHeight;
            }
            catch (Exception)
            {
                // The page keeps its height when its script cannot be run.
            }
        }

        private static object GetContextValue(object context, string propertyName) =>
            context?.GetType().GetProperty(propertyName)?.GetValue(context);

        #endregion
    }
}
