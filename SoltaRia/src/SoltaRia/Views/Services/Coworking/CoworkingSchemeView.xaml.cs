/*
 * Shows a coworking floor scheme inside a web view and highlights one resource on it. A change to
 * Alias, Floor or ResourceId calls UpdateAsync, which cancels any running load and starts the
 * cancelable update action. That action runs the download through a retry policy wrapped around a
 * cache policy, writes the HTML to a temp file, reads it back and assigns it to Source. Once
 * IsPageLoaded turns true, a script call selects ResourceId on the page and the web view fades in.
 * IsBusy, IsPageLoaded and Source together decide whether the web view is visible.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Newtonsoft.Json;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Containers;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Caching.Memory;
using Polly.Registry;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingSchemeView : BaseFrame
    {
        /// <summary>
        /// OneWayToSource pushes the view's busy state out to the bound source. Each change
        /// re-checks visibility; the returned task is not awaited.
        /// </summary>
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(CoworkingSchemeView), null, BindingMode.OneWayToSource,
            propertyChanged: (bindable, _, _) =>
            {
                var self = (CoworkingSchemeView) bindable;

                self.UpdateWebViewOpacityAsync();
            }
        );

        /// <summary>
        /// Any change to Alias or Floor restarts the scheme load.
        /// </summary>
        public static readonly BindableProperty AliasProperty = BindableProperty.Create(nameof(Alias), typeof(string), typeof(CoworkingSchemeView), null, BindingMode.OneWay,
            propertyChanged: (bindable, _, _) =>
            {
                var self = (CoworkingSchemeView) bindable;

                self.UpdateAsync();
            }
        );

        public static readonly BindableProperty FloorProperty =  BindableProperty.Create(nameof(Floor), typeof(int?), typeof(CoworkingSchemeView), null, BindingMode.OneWay,
            propertyChanged: (bindable, _, _) =>
            {
                var self = (CoworkingSchemeView) bindable;

                self.UpdateAsync();
            }
        );

        public static readonly BindableProperty ResourceIdProperty =  BindableProperty.Create(nameof(ResourceId), typeof(string), typeof(CoworkingSchemeView), null, BindingMode.OneWay,
            propertyChanged: (bindable, _, _) =>
            {
                var self = (CoworkingSchemeView) bindable;

                self.UpdateAsync();

                // A cached scheme does not reload the page, so the selection is run again here.
                if (self.IsPageLoaded)
                    self.SelectObjectAsync();
            }
        );

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(WebViewSource), typeof(CoworkingSchemeView), null, BindingMode.OneWay,
            propertyChanged: (bindable, _, _) =>
            {
                var self = (CoworkingSchemeView) bindable;

                self.UpdateWebViewOpacityAsync();
            }
        );

        /// <summary>
        /// Only a change to true has an effect, so unloading the page neither selects nor fades.
        /// </summary>
        public static readonly BindableProperty IsPageLoadedProperty = BindableProperty.Create(nameof(IsPageLoaded), typeof(bool), typeof(CoworkingSchemeView), null, BindingMode.OneWay,
            propertyChanged: (bindable, _, newValue) =>
            {
                if (!(bool) newValue)
                    return;

                if (!(bindable is CoworkingSchemeView self))
                    return;

                // Both calls start without being awaited, so the selection script and the fade run
                // concurrently.
                self.SelectObjectAsync();
                self.UpdateWebViewOpacityAsync();
            }
        );

        private readonly ViewModelCancelableAction _updateAction;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly ICoworkingLogic _coworkingLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;

        /// <summary>
        /// Parameterless constructor, used when the view is created from XAML; it resolves its
        /// dependencies from the Autofac container.
        /// </summary>
        public CoworkingSchemeView() : this(IocInitializer.Container.Resolve<ICoworkingLogic>(),
            IocInitializer.Container.Resolve<IExceptionHandler>(),
            IocInitializer.Container.Resolve<IReadOnlyPolicyRegistry<string>>()
        )
        {
        }

        public CoworkingSchemeView(ICoworkingLogic coworkingLogic, IExceptionHandler exceptionHandler,
            IReadOnlyPolicyRegistry<string> policyRegistry)
        {
            _coworkingLogic = coworkingLogic;
            _exceptionHandler = exceptionHandler;
            _policyRegistry = policyRegistry;
            _updateAction = new ViewModelCancelableAction(async (cancel) =>
            {
                await _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () =>
                {
                    // The retry policy is the outer one, so each retry goes through the cache
                    // again. The context built from Alias and Floor keys the lookup, so ResourceId
                    // plays no part in it.
                    Source = await _policyRegistry.Get<IAsyncPolicy>("SmartWaitAndRetryOnceAfter10Seconds")
                        .WrapAsync(_policyRegistry.Get<IAsyncPolicy>("Cache2Hours"))
                        .ExecuteAsync(async (_, token) =>
                        {
                            // Set inside the delegate, so a cache hit that skips the delegate
                            // never marks the view busy.
                            IsBusy = true;

                            // Alias "a" with Floor 3 gives "coworking-scheme-a-3.html"; a null
                            // Floor leaves an empty segment, giving "coworking-scheme-a-.html".
                            var filePath = Path.Combine(Path.GetTempPath(),
                                $"coworking-scheme-{Alias}-{Floor}.html"
                            );

                            // FileMode.CreateNew throws if the file exists, so a leftover file
                            // from an earlier load is removed first.
                            if (File.Exists(filePath))
                                File.Delete(filePath);

                            // The stream is disposed before the file is read, so all written bytes
                            // are flushed and the handle is released.
                            await using (var fileStream = new FileStream(filePath, FileMode.CreateNew))
                                await _coworkingLogic.DownloadSchemeAsync(Alias, Floor, fileStream, false, token);


                            // The read ignores cancellation, so a finished download is always
                            // turned into a source.
                            return new HtmlWebViewSource
                            {
                                Html = await File.ReadAllTextAsync(filePath, CancellationToken.None)
                            };
                        }, PolicyContextBuilder.GetDownloadSchemeAsyncContext(Alias, Floor), cancel);
                }));

                // Cleared once the guarded call returns, whether the result came from the cache or
                // from a download.
                IsBusy = false;
            });

            InitializeComponent();
        }

        public bool IsBusy
        {
            get => (bool) GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public string Alias
        {
            get => (string) GetValue(AliasProperty);
            set => SetValue(AliasProperty, value);
        }


        public int? Floor
        {
            get => (int?) GetValue(FloorProperty);
            set => SetValue(FloorProperty, value);
        }


        public string ResourceId
        {
            get => (string) GetValue(ResourceIdProperty);
            set => SetValue(ResourceIdProperty, value);
        }

        public WebViewSource Source
        {
            get => (WebViewSource) GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public bool IsPageLoaded
        {
            get => (bool) GetValue(IsPageLoadedProperty);
            set => SetValue(IsPageLoadedProperty, value);
        }

        private Task UpdateAsync()
        {
            // The previous load is cancelled before the null check, so clearing Alias also stops
            // any download in progress.
            _updateAction.CancelTask();

            // Only Alias is required; a null Floor still starts a load.
            if (Alias == null)
            {
                IsBusy = false;
                Source = null;
                return Task.CompletedTask;
            }

            return _updateAction.PerformAsync();
        }

        private Task SelectObjectAsync()
        {
            return _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(() =>
            {
                // JSON serialization yields a quoted, escaped script string, so "A-12" becomes
                // selectObjectById("A-12"), and a null ResourceId sends an empty string.
                return SchemeWebView.EvaluateJavaScriptAsync("selectObjectById(" + JsonConvert.SerializeObject(ResourceId ?? string.Empty) + ")");
            }));
        }

        private async Task UpdateWebViewOpacityAsync()
        {
            // Hiding is immediate, with no fade-out, whenever any of the three conditions holds.
            if (IsBusy || !IsPageLoaded || Source == null)
            {
                SchemeWebView.Opacity = 0;
                return;
            }

            // Waits 100 ms, then fades to full opacity over 200 ms.
            await Task.Delay(100);
            await SchemeWebView.FadeTo(1, 200);
        }
    }
}
