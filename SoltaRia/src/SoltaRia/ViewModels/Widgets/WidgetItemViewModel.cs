/*
 * Bindable widget row: image, title, subtitle, badge, tail type and tap command, plus a loading
 * cycle driven by an optional refresh delegate. RefreshAsync starts the delegate with a fresh
 * cancellation token, passing itself, and keeps IsLoading set while it runs. Visibility is tied to
 * data: setting AnyDataLoaded to true shows the item immediately, and OnWidgetRefreshFinished then
 * sets IsVisible to AnyDataLoaded, so an item that loaded nothing is hidden.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetItemViewModel : BaseViewModel, IWidgetItemViewModel
    {
        private readonly Func<IWidgetItemViewModel, bool, CancellationToken, Task> _refreshAction;

        private CancellationTokenSource _cancel;
        /// <summary>
        /// Backing field for AnyDataLoaded, which uses SetProperty so it can run its onChanged
        /// step.
        /// </summary>
        private bool _anyDataLoaded;

        public WidgetItemViewModel(
           ImageSource image = null,
           string title = null,
           string subtitle = null,
           ICommand tapCommand = null,
           WidgetItemViewModelTailType tailType = WidgetItemViewModelTailType.None,
           bool isVisible = true,
           DataTemplate template = null,
           Func<IWidgetItemViewModel, bool, CancellationToken, Task> refreshAction = null)
        {
            Image = image;
            Title = title;
            Subtitle = subtitle;
            TapCommand = tapCommand;
            TailType = tailType;
            IsVisible = isVisible;
            Template = template;
            _refreshAction = refreshAction;
        }

        /// <summary>
        /// Shorthand for an item with only an image, title and optional refresh action. It is
        /// visible, has no tail type and uses no custom template.
        /// </summary>
        public WidgetItemViewModel(
            ImageSource image,
            string title,
            Func<IWidgetItemViewModel, bool, CancellationToken, Task> refreshAction = null)
            : this(image, title, null, null, WidgetItemViewModelTailType.None, true, null, refreshAction)
        {
        }
        
        [Reactive]
        public DataTemplate Template { get; set; }

        [Reactive]
        public ImageSource Image { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public string Subtitle { get; set; }

        [Reactive]
        public Color? Indicator { get; set; }

        public bool AnyDataLoaded
        {
            get => _anyDataLoaded;
            // Only a change to true forces IsVisible on. Setting it to false does not hide the
            // item until OnWidgetRefreshFinished runs.
            set => SetProperty(ref _anyDataLoaded, value, onChanged: () =>
            {
                if (_anyDataLoaded)
                    IsVisible = true;
            });
        }

        [Reactive]
        public bool IsVisible { get; private set; }

        [Reactive]
        public bool IsLoading { get; private set; }

        [Reactive]
        public WidgetItemViewModelTailType TailType { get; set; }

        [Reactive]
        public string BadgeText { get; set; }

        [Reactive]
        public Color BadgeColor { get; set; }
        
        [Reactive]
        public Color BadgeTextColor { get; set; }

        [Reactive]
        public ICommand TapCommand { get; set; }

        [Reactive]
        public object TapCommandParameter { get; set; }

        public virtual void OnWidgetRefreshFinished()
        {
            // Hides the item unless some data was reported loaded during the refresh.
            IsVisible = AnyDataLoaded;
        }

        public async Task RefreshAsync(bool forceRefresh)
        {
            // An item without a refresh delegate is never refreshed and never shows loading.
            if (_refreshAction is null)
                return;
            
            // A non-forced call while a load is running is dropped. A forced call cancels the
            // running load and starts again.
            if (!forceRefresh && IsLoading)
                return;
            
            // The previous token source is cancelled before it is disposed, so a delegate still
            // holding its token sees cancellation.
            _cancel?.Cancel();
            _cancel?.Dispose();
            
            _cancel = new CancellationTokenSource();
            
            try
            {
                IsLoading = true;

                await _refreshAction(this, forceRefresh, _cancel.Token);
            }
            finally
            {
                // Runs even when the delegate throws or is cancelled, so IsLoading does not stay
                // set.
                IsLoading = false;
            }
        }
    }
}
