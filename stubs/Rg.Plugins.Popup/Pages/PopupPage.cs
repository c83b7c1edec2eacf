// Stand-in for the Rg.Plugins.Popup package (not served here): only the members this app uses.
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    /// <summary>
    /// A page shown over the current page through PopupNavigation. Its Content is the dialog;
    /// a tap outside it (SendBackgroundClick) closes it while CloseWhenBackgroundIsClicked allows.
    /// </summary>
    public class PopupPage : ContentPage
    {
        #region -- Bindable properties --

        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty = BindableProperty.Create(
            nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(
            nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage),
            defaultValueCreator: _ => new ScaleAnimation());

        #endregion

        #region -- Properties --

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        public IPopupAnimation Animation
        {
            get => (IPopupAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        #endregion

        #region -- Events --

        public event EventHandler BackgroundClicked;

        #endregion

        #region -- Public methods --

        /// <summary>
        /// A tap on the background around the content: raises BackgroundClicked, then removes the
        /// popup when OnBackgroundClicked says so. Returns whether it is being closed.
        /// </summary>
        public bool SendBackgroundClick()
        {
            BackgroundClicked?.Invoke(this, EventArgs.Empty);

            var isClose = OnBackgroundClicked();
            if (isClose)
                PopupNavigation.Instance.RemovePageAsync(this);

            return isClose;
        }

        #endregion

        #region -- Protected methods --

        protected virtual Task OnAppearingAnimationBeginAsync() => Task.CompletedTask;

        protected virtual Task OnAppearingAnimationEndAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationEndAsync() => Task.CompletedTask;

        protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;

        #endregion

        #region -- Internal methods --

        internal async Task AppearingAnimationAsync(bool animate)
        {
            Animation?.Preparing(Content, this);
            await OnAppearingAnimationBeginAsync();
            if (animate && Animation != null)
                await Animation.Appearing(Content, this);
            await OnAppearingAnimationEndAsync();
        }

        internal async Task DisappearingAnimationAsync(bool animate)
        {
            await OnDisappearingAnimationBeginAsync();
            if (animate && Animation != null)
                await Animation.Disappearing(Content, this);
            await OnDisappearingAnimationEndAsync();
            Animation?.Disposing(Content, this);
        }

        #endregion
    }
}
