/*
 * Lays a bottom sheet over page content in one Grid and switches it open and closed, either from
 * direct calls to ShowSheetAsync and DismissSheetAsync or from events and a callback on the
 * binding context. Both methods set the visibility of the fade and the sheet, update State, and
 * raise AnimationEvent with the colour of the fade. The bindable properties copy their values into
 * the child views built in the constructor, so those children must exist before any property is
 * set. When the binding context changes, the handlers are moved from the old context to the new
 * one.
 */
using System;
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.ViewModels.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Page content with a sheet that slides up from the bottom: a title row with an optional close button, the
    /// sheet content and an optional footer. The binding context opens and closes the sheet through
    /// IBaseBottomSheetAppearHandler, IBaseBottomSheetAppearCallback and IBaseBottomSheetDismissHandler. A modal
    /// sheet dims the page behind it, and tapping the dimmed page closes the sheet when
    /// IsDismissableOnBackgroundTap is set.
    /// </summary>
    [ContentProperty(nameof(PageContent))]
    public class BaseBottomSheetLayout : ContentView
    {
        private readonly Grid _root;
        private readonly BoxView _fade;
        private readonly ContentView _pageContainer;
        private readonly StackLayout _sheet;
        private readonly Label _titleLabel;
        private readonly Label _closeButton;
        private readonly ContentView _sheetContainer;
        private readonly ContentView _footerContainer;
        /// <summary>
        /// Remembers the context whose events were subscribed. By the time OnBindingContextChanged
        /// runs, BindingContext already holds the new value, so this field is the only way to
        /// unsubscribe from the old one.
        /// </summary>
        private object _subscribedContext;

        #region -- Bindable properties --

        /// <summary>
        /// Each content property puts its new value straight into its container, so setting it to
        /// null empties that container.
        /// </summary>
        public static readonly BindableProperty PageContentProperty = BindableProperty.Create(
            nameof(PageContent), typeof(View), typeof(BaseBottomSheetLayout),
            propertyChanged: (b, o, n) => ((BaseBottomSheetLayout)b)._pageContainer.Content = (View)n);

        public static readonly BindableProperty BottomSheetContentProperty = BindableProperty.Create(
            nameof(BottomSheetContent), typeof(View), typeof(BaseBottomSheetLayout),
            propertyChanged: (b, o, n) => ((BaseBottomSheetLayout)b)._sheetContainer.Content = (View)n);

        public static readonly BindableProperty BottomSheetFooterContentProperty = BindableProperty.Create(
            nameof(BottomSheetFooterContent), typeof(View), typeof(BaseBottomSheetLayout),
            propertyChanged: (b, o, n) => ((BaseBottomSheetLayout)b)._footerContainer.Content = (View)n);

        public static readonly BindableProperty BottomSheetTitleProperty = BindableProperty.Create(
            nameof(BottomSheetTitle), typeof(FormattedString), typeof(BaseBottomSheetLayout),
            propertyChanged: (b, o, n) => ((BaseBottomSheetLayout)b)._titleLabel.FormattedText = (FormattedString)n);

        /// <summary>
        /// While the sheet is hidden, choosing Modal hides it and choosing Default shows it. While
        /// State is Opened, it stays visible whichever type is set.
        /// </summary>
        public static readonly BindableProperty BottomSheetTypeProperty = BindableProperty.Create(
            nameof(BottomSheetType), typeof(BottomSheetType), typeof(BaseBottomSheetLayout), BottomSheetType.Default,
            propertyChanged: (b, o, n) => ((BaseBottomSheetLayout)b)._sheet.IsVisible = (BottomSheetType)n == BottomSheetType.Default || ((BaseBottomSheetLayout)b).State == BottomSheetStateType.Opened);

        /// <summary>
        /// There is no change handler; the value is read when the fade is tapped.
        /// </summary>
        public static readonly BindableProperty IsDismissableOnBackgroundTapProperty = BindableProperty.Create(
            nameof(IsDismissableOnBackgroundTap), typeof(bool), typeof(BaseBottomSheetLayout), false);

        public static readonly BindableProperty CloseButtonVisibleProperty = BindableProperty.Create(
            nameof(CloseButtonVisible), typeof(bool), typeof(BaseBottomSheetLayout), false,
            propertyChanged: (b, o, n) => ((BaseBottomSheetLayout)b)._closeButton.IsVisible = (bool)n);

        public View PageContent
        {
            get => (View)GetValue(PageContentProperty);
            set => SetValue(PageContentProperty, value);
        }

        public View BottomSheetContent
        {
            get => (View)GetValue(BottomSheetContentProperty);
            set => SetValue(BottomSheetContentProperty, value);
        }

        public View BottomSheetFooterContent
        {
            get => (View)GetValue(BottomSheetFooterContentProperty);
            set => SetValue(BottomSheetFooterContentProperty, value);
        }

        /// <summary>
        /// A formatted title; a plain string converts to one span.
        /// </summary>
        public FormattedString BottomSheetTitle
        {
            get => (FormattedString)GetValue(BottomSheetTitleProperty);
            set => SetValue(BottomSheetTitleProperty, value);
        }

        public BottomSheetType BottomSheetType
        {
            get => (BottomSheetType)GetValue(BottomSheetTypeProperty);
            set => SetValue(BottomSheetTypeProperty, value);
        }

        public bool IsDismissableOnBackgroundTap
        {
            get => (bool)GetValue(IsDismissableOnBackgroundTapProperty);
            set => SetValue(IsDismissableOnBackgroundTapProperty, value);
        }

        public bool CloseButtonVisible
        {
            get => (bool)GetValue(CloseButtonVisibleProperty);
            set => SetValue(CloseButtonVisibleProperty, value);
        }

        #endregion

        public BaseBottomSheetLayout()
        {
            _pageContainer = new ContentView();
            // Starts hidden, and ShowSheetAsync sets its colour again on every show, so the colour
            // given here only applies until the first show.
            _fade = new BoxView { Color = AppColor.Black40, IsVisible = false };
            _fade.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(async () =>
                {
                    // The flag is checked on each tap, so changing it while the sheet is open
                    // applies to the next tap.
                    if (IsDismissableOnBackgroundTap)
                        await DismissSheetAsync(true);
                })
            });

            _titleLabel = new Label { FontSize = 18, TextColor = AppColor.Navy, HorizontalOptions = LayoutOptions.StartAndExpand };
            _closeButton = new Label { Text = "✕", TextColor = AppColor.Navy, IsVisible = false, HorizontalOptions = LayoutOptions.End };
            // The close button dismisses the sheet whatever IsDismissableOnBackgroundTap says.
            _closeButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(async () => await DismissSheetAsync(true)) });
            _sheetContainer = new ContentView();
            _footerContainer = new ContentView();
            // A default (non-modal) sheet stays on screen under the page; a modal one shows when asked.
            _sheet = new StackLayout
            {
                IsVisible = true,
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = AppColor.White,
                Padding = new Thickness(16),
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _titleLabel, _closeButton } },
                    _sheetContainer,
                    _footerContainer
                }
            };

            // The Grid has no row or column definitions, so all three children share one cell and
            // are stacked in the order added: page, then fade, then sheet on top. The sheet's End
            // option keeps it at the bottom.
            _root = new Grid { Children = { _pageContainer, _fade, _sheet } };
            Content = _root;
        }

        #region -- Public properties --

        /// <summary>
        /// Only ShowSheetAsync and DismissSheetAsync change State. It starts Hidden even though a
        /// Default sheet is visible at first.
        /// </summary>
        public BottomSheetStateType State { get; private set; } = BottomSheetStateType.Hidden;

        public event EventHandler<BottomSheetAnimationEventArgs> AnimationEvent;

        #endregion

        #region -- Public methods --

        /// <summary>
        /// The fade is shown for both types, dark for Modal and transparent for Default.
        /// Subscribers to AnimationEvent get that colour. The returned task has already completed
        /// when the method returns.
        /// </summary>
        public Task ShowSheetAsync(bool animated = true)
        {
            var fadeColor = BottomSheetType == BottomSheetType.Modal ? AppColor.Black40 : Color.Transparent;
            _fade.Color = fadeColor;
            _fade.IsVisible = true;
            _sheet.IsVisible = true;
            State = BottomSheetStateType.Opened;
            AnimationEvent?.Invoke(this, new BottomSheetAnimationEventArgs(fadeColor));

            return Task.CompletedTask;
        }

        /// <summary>
        /// Hides the sheet for Default sheets too. After this, a Default sheet stays hidden until
        /// it is shown again or BottomSheetType is set again.
        /// </summary>
        public Task DismissSheetAsync(bool animated = true)
        {
            _fade.IsVisible = false;
            _sheet.IsVisible = false;
            State = BottomSheetStateType.Hidden;
            // Transparent tells subscribers that no dimming remains.
            AnimationEvent?.Invoke(this, new BottomSheetAnimationEventArgs(Color.Transparent));

            return Task.CompletedTask;
        }

        #endregion

        #region -- Overrides --

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Unsubscribing before the new context is stored stops the old context from opening or
            // closing this sheet after it has been replaced.
            if (_subscribedContext is IBaseBottomSheetAppearHandler oldAppear)
                oldAppear.BottomSheetShouldAppearEvent -= OnShouldAppear;
            if (_subscribedContext is IBaseBottomSheetDismissHandler oldDismiss)
                oldDismiss.BottomSheetShouldDismissEvent -= OnShouldDismiss;

            _subscribedContext = BindingContext;

            if (BindingContext is IBaseBottomSheetAppearHandler appear)
                appear.BottomSheetShouldAppearEvent += OnShouldAppear;
            if (BindingContext is IBaseBottomSheetDismissHandler dismiss)
                dismiss.BottomSheetShouldDismissEvent += OnShouldDismiss;
            // The callback is assigned rather than added, so it replaces any delegate the context
            // already had.
            if (BindingContext is IBaseBottomSheetAppearCallback callback)
                callback.BottomSheetShouldAppear = key =>
                {
                    // The key names the alternative of a BottomSheetContentWrapper to show; with plain content it
                    // is the sheet title.
                    if (BottomSheetContent is BottomSheetContentWrapper wrapper)
                        wrapper.Show(key);
                    else if (key != null)
                        BottomSheetTitle = key;

                    // The content or title is chosen right away, but the show is queued on the
                    // main thread, so the callback returns before the sheet opens.
                    Device.BeginInvokeOnMainThread(async () => await ShowSheetAsync());
                };
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// These are async void because they are event handlers. ShowSheetAsync and
        /// DismissSheetAsync complete synchronously, so the await finishes at once.
        /// </summary>
        private async void OnShouldAppear(object sender, EventArgs e) => await ShowSheetAsync();

        private async void OnShouldDismiss(object sender, EventArgs e) => await DismissSheetAsync();

        #endregion
    }
}
