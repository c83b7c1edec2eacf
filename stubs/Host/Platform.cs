// Host for the shared app on this machine: the headless Xamarin.Forms platform (Forms.Init, pages, dialogs, back).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using AppCompat = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.AppCompat;

namespace Host
{
    /// <summary>A dialog the user answers by typing: alerts, action sheets, prompts and the host's own pickers.</summary>
    internal sealed class OpenDialog
    {
        public string Kind;
        public string Title;
        public string Message;
        public string Text;
        public string Cancel;
        public List<string> Buttons = new List<string>();
        public Action<string> Answer;
    }

    /// <summary>
    /// What Forms' Android platform does around the app: Forms.Init, pages shown with IsPlatformEnabled, laid out
    /// on the screen, Appearing/Disappearing as the shown page changes, the alert/action sheet/prompt messages,
    /// the back button (popups first) and the item views of CollectionView/CarouselView.
    /// </summary>
    internal sealed class HostPlatform
    {
        #region -- Fields --

        private readonly UiLoop _loop;
        private readonly ConditionalWeakTable<VisualElement, object> _hooked = new ConditionalWeakTable<VisualElement, object>();
        private List<Page> _shownChain = new List<Page>();
        private readonly ConditionalWeakTable<TabbedPage, object> _shownTabbedPages = new ConditionalWeakTable<TabbedPage, object>();
        private VisualElement _focused;
        private Page _tabLeft;

        #endregion

        public HostPlatform(UiLoop loop)
        {
            _loop = loop;
        }

        #region -- Public properties --

        public List<OpenDialog> Dialogs { get; } = new List<OpenDialog>();

        public Rectangle ScreenBounds => new Rectangle(Point.Zero, Device.Info.ScaledScreenSize);

        public Application App => Application.Current;

        /// <summary>The page on screen: the top modal page, or else the main page.</summary>
        public Page RootPage => App?.NavigationProxy?.ModalStack.LastOrDefault() ?? App?.MainPage;

        /// <summary>The pages on screen from the root down to the innermost shown page.</summary>
        public IReadOnlyList<Page> ShownChain => _shownChain;

        public PopupPage TopPopup => PopupNavigation.Instance.PopupStack.LastOrDefault();

        #endregion

        #region -- Public methods --

        /// <summary>Forms.Init: platform services, device info, idiom and flags, the app's resource/properties services, and renderers/effects/dependencies of every loaded assembly.</summary>
        public void Init()
        {
            Device.PlatformServices = new HostPlatformServices(_loop);
            Device.Info = new HostDeviceInfo(HostSettings.ScreenPixels.Width, HostSettings.ScreenPixels.Height, HostSettings.ScreenDensity);
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            Device.SetFlags(HostSettings.Flags);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, PropertiesDeserializer>();
            Registrar.RegisterAll(new[] { typeof(HandlerAttribute), typeof(ExportFontAttribute) });
            Rg.Plugins.Popup.Popup.Init();

            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => Dialogs.Add(new OpenDialog
            {
                Kind = "alert",
                Title = args.Title,
                Message = args.Message,
                Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList(),
                Cancel = args.Cancel,
                Answer = text => args.SetResult(args.Accept != null && text == args.Accept),
            }));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => Dialogs.Add(new OpenDialog
            {
                Kind = "action sheet",
                Title = args.Title,
                Buttons = (args.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { args.Destruction, args.Cancel }).Where(b => b != null).ToList(),
                Cancel = args.Cancel,
                Answer = args.SetResult,
            }));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) => Dialogs.Add(new OpenDialog
            {
                Kind = "prompt",
                Title = args.Title,
                Message = args.Message,
                Text = string.IsNullOrEmpty(args.InitialValue) ? args.Placeholder : args.InitialValue,
                Buttons = new List<string> { args.Accept, args.Cancel },
                Cancel = args.Cancel,
                Answer = text => args.SetResult(text == args.Cancel ? null : text == args.Accept ? args.InitialValue ?? string.Empty : text),
            }));
        }

        /// <summary>
        /// After each batch of UI work: every page enabled and laid out on the screen, Appearing/Disappearing for
        /// the change of the shown page, item views made for the items views on screen.
        /// </summary>
        public void Sync()
        {
            if (App == null)
                return;

            var roots = new List<Page>();
            if (App.MainPage != null)
                roots.Add(App.MainPage);
            roots.AddRange(App.NavigationProxy.ModalStack);
            roots.AddRange(PopupNavigation.Instance.PopupStack);
            foreach (var page in roots.SelectMany(AllPages))
                page.IsPlatformEnabled = true;
            foreach (var root in roots.Where(r => r.Bounds != ScreenBounds))
                root.Layout(ScreenBounds);

            var chain = new List<Page>();
            for (var page = RootPage; page != null; page = InnerPage(page))
                chain.Add(page);
            var old = _shownChain;
            _shownChain = chain;
            foreach (var page in old.Where(p => !chain.Contains(p)).Reverse())
                page.SendDisappearing();
            foreach (var page in chain.Where(p => !old.Contains(p)))
                page.SendAppearing();

            // Android's tabbed page shows its first tab twice when it first appears (the view pager's fragment resumes again).
            foreach (var tabbed in chain.OfType<TabbedPage>().Where(t => !_shownTabbedPages.TryGetValue(t, out _)).ToList())
            {
                _shownTabbedPages.Add(tabbed, null);
                tabbed.PropertyChanging += OnTabChanging;
                tabbed.PropertyChanged += OnTabChanged;
                tabbed.CurrentPage?.SendDisappearing();
                tabbed.CurrentPage?.SendAppearing();
            }

            var shown = new List<Element> { chain.LastOrDefault() };
            shown.AddRange(PopupNavigation.Instance.PopupStack);
            foreach (var element in shown.Where(e => e != null).SelectMany(e => Descendants(e)))
            {
                if (element is VisualElement visual)
                {
                    visual.IsPlatformEnabled = true;
                    Hook(visual);
                }

                if (element is ItemsView itemsView)
                    ItemViews.For(itemsView).Update();
                if (element is WebView webView)
                    WebViewDriver.For(webView);
            }
        }

        /// <summary>The phone's back button: the top popup first, then the top dialog (cancel), then modal pages and navigation; at the root the activity closes and the app sleeps.</summary>
        public void Back()
        {
            if (Rg.Plugins.Popup.Popup.SendBackPressed())
                return;

            var dialog = Dialogs.LastOrDefault();
            if (dialog != null)
            {
                Answer(dialog, dialog.Cancel);
                return;
            }

            var modal = App.NavigationProxy.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    App.MainPage.Navigation.PopModalAsync();
                return;
            }

            if (App.MainPage?.SendBackButtonPressed() != true)
            {
                Console.WriteLine("[host] back at the root: the activity closes and the app sleeps ('resume' brings it back)");
                Sleep();
            }
        }

        /// <summary>The activity's pause and stop: Disappearing for the shown page (unless the app turned that off), then SendSleep.</summary>
        public void Sleep()
        {
            if (AppCompat.Application.GetSendDisappearingEventOnPause(App))
                RootPage?.SendDisappearing();
            App.SendSleep();
        }

        /// <summary>The activity's resume: SendResume, then Appearing for the shown page (unless the app turned that off).</summary>
        public void Resume()
        {
            App.SendResume();
            if (AppCompat.Application.GetSendAppearingEventOnResume(App))
                RootPage?.SendAppearing();
        }

        /// <summary>Moves the focus (IsFocused, Focused/Unfocused) to element, or clears it.</summary>
        public void SetFocus(VisualElement element)
        {
            if (_focused == element)
                return;

            var old = _focused;
            _focused = element;
            ((IElementController)old)?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            ((IElementController)element)?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        public void Answer(OpenDialog dialog, string text)
        {
            Dialogs.Remove(dialog);
            dialog.Answer(text);
        }

        #endregion

        /// <summary>
        /// The tab renderer's OnPageSelected: the view pager selects the new tab while CurrentPage is being set, so
        /// the left tab's Disappearing and the new tab's Appearing come before the page's OnCurrentPageChanged.
        /// </summary>
        private void OnTabChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e)
        {
            if (e.PropertyName == nameof(TabbedPage.CurrentPage))
                _tabLeft = ((TabbedPage)sender).CurrentPage;
        }

        private void OnTabChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(TabbedPage.CurrentPage) || !_shownChain.Contains((Page)sender))
                return;

            _tabLeft?.SendDisappearing();
            ((TabbedPage)sender).CurrentPage?.SendAppearing();
        }

        private void Hook(VisualElement visual)
        {
            if (_hooked.TryGetValue(visual, out _))
                return;

            _hooked.Add(visual, null);
            visual.FocusChangeRequested += OnFocusChangeRequested;
            // A view added later takes focus requests at once (the app adds a hidden picker and focuses it).
            if (visual is Page page)
                page.DescendantAdded += (sender, e) => { if (e.Element is VisualElement added) Hook(added); };
        }

        private void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            SetFocus(e.Focus ? (VisualElement)sender : _focused == sender ? null : _focused);
            e.Result = true;

            // A time picker the app focuses (a hidden one too) opens the phone's time dialog; OK or cancel unfocuses it.
            if (e.Focus && sender is TimePicker picker)
                Dialogs.Add(new OpenDialog
                {
                    Kind = "prompt", Title = "time (hh:mm)", Text = picker.Time.ToString(@"hh\:mm"), Buttons = { "OK", "Cancel" }, Cancel = "Cancel",
                    Answer = text =>
                    {
                        if (TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var time))
                            picker.Time = time;
                        SetFocus(null);
                    },
                });
        }

        #region -- Tree --

        /// <summary>The page shown inside a container page (navigation top, current tab, flyout detail or the open flyout).</summary>
        public static Page InnerPage(Page page)
        {
            switch (page)
            {
                case FlyoutPage flyout: return flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                case IPageContainer<Page> container: return container.CurrentPage;
                default: return null;
            }
        }

        /// <summary>A page and every page it holds (navigation stack, tabs, flyout).</summary>
        public static IEnumerable<Page> AllPages(Page page)
        {
            if (page == null)
                yield break;

            yield return page;
            IEnumerable<Page> inner;
            switch (page)
            {
                case NavigationPage navigation: inner = navigation.Navigation.NavigationStack; break;
                case FlyoutPage flyout: inner = new[] { flyout.Flyout, flyout.Detail }; break;
                case IPageContainer<Page> container: inner = page.LogicalChildren.OfType<Page>().Append(container.CurrentPage).Distinct(); break;
                default: inner = Enumerable.Empty<Page>(); break;
            }

            foreach (var child in inner.SelectMany(AllPages))
                yield return child;
        }

        /// <summary>The elements shown inside an element: list cells, the item views the host made, logical children (not inner pages).</summary>
        public static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case ListView listView: return ListCells(listView).Select(c => c.Cell);
                case ItemsView itemsView: return ItemViews.For(itemsView).Views;
                case ViewCell viewCell: return viewCell.View == null ? Enumerable.Empty<Element>() : new[] { viewCell.View };
                case Page page when InnerPage(page) != null: return Enumerable.Empty<Element>();
                default: return element.LogicalChildren;
            }
        }

        public static IEnumerable<Element> Descendants(Element element)
        {
            yield return element;
            foreach (var child in Children(element).ToList())
            {
                if (child is VisualElement visual && !visual.IsVisible)
                    continue;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        /// <summary>The cells a ListView made from its template, with group headers, and the indexes a row tap needs.</summary>
        public static IEnumerable<(Cell Cell, int Group, int Index, bool IsHeader)> ListCells(ListView listView)
        {
            var items = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            if (!listView.IsGroupingEnabled)
            {
                for (var i = 0; i < items.Count; i++)
                    yield return (items[i], -1, i, false);
                yield break;
            }

            for (var g = 0; g < items.Count; g++)
            {
                var group = items.GetGroup(g);
                if (group.HeaderContent != null)
                    yield return (group.HeaderContent, g, -1, true);
                for (var i = 0; i < group.Count; i++)
                    yield return (group[i], g, i, false);
            }
        }

        #endregion
    }
}
