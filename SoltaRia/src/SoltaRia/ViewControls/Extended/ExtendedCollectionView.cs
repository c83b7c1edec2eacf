/*
 * Adds paging and refresh properties to a collection view. Paging runs from the constructor, which
 * sets RemainingItemsThreshold and turns each threshold event into a LoadMoreCommand call gated by
 * IsLoadMoreEnabled, IsLoadingMore and CanExecute. The refresh properties are only declared here.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A collection view with paging and refreshing: near the end of the list it runs LoadMoreCommand
    /// while IsLoadMoreEnabled and not IsLoadingMore; RefreshCommand and IsRefreshing drive the pull to
    /// refresh gesture of the platform list.
    /// </summary>
    public class ExtendedCollectionView : CollectionView
    {
        #region -- Bindable properties --

        public static readonly BindableProperty IsLoadMoreEnabledProperty = BindableProperty.Create(
            nameof(IsLoadMoreEnabled), typeof(bool), typeof(ExtendedCollectionView), true);

        public static readonly BindableProperty IsLoadingMoreProperty = BindableProperty.Create(
            nameof(IsLoadingMore), typeof(bool), typeof(ExtendedCollectionView), false);

        public static readonly BindableProperty LoadMoreCommandProperty = BindableProperty.Create(
            nameof(LoadMoreCommand), typeof(ICommand), typeof(ExtendedCollectionView));

        /// <summary>
        /// TwoWay, so a value a renderer writes to IsRefreshing also reaches its bound source.
        /// </summary>
        public static readonly BindableProperty IsRefreshingProperty = BindableProperty.Create(
            nameof(IsRefreshing), typeof(bool), typeof(ExtendedCollectionView), false, BindingMode.TwoWay);

        public static readonly BindableProperty RefreshCommandProperty = BindableProperty.Create(
            nameof(RefreshCommand), typeof(ICommand), typeof(ExtendedCollectionView));

        public bool IsLoadMoreEnabled
        {
            get => (bool)GetValue(IsLoadMoreEnabledProperty);
            set => SetValue(IsLoadMoreEnabledProperty, value);
        }

        public bool IsLoadingMore
        {
            get => (bool)GetValue(IsLoadingMoreProperty);
            set => SetValue(IsLoadingMoreProperty, value);
        }

        public ICommand LoadMoreCommand
        {
            get => (ICommand)GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        public bool IsRefreshing
        {
            get => (bool)GetValue(IsRefreshingProperty);
            set => SetValue(IsRefreshingProperty, value);
        }

        public ICommand RefreshCommand
        {
            get => (ICommand)GetValue(RefreshCommandProperty);
            set => SetValue(RefreshCommandProperty, value);
        }

        #endregion

        public ExtendedCollectionView()
        {
            // The event fires once the last visible item is within two of the end. With 20 items,
            // that happens when index 17 comes into view.
            RemainingItemsThreshold = 2;
            RemainingItemsThresholdReached += (sender, args) =>
            {
                // The control never changes IsLoadingMore or IsLoadMoreEnabled itself, so only
                // their bound values stop the command from running again while a page is loading.
                // LoadMoreCommand receives null as its parameter.
                if (IsLoadMoreEnabled && !IsLoadingMore && LoadMoreCommand?.CanExecute(null) == true)
                    LoadMoreCommand.Execute(null);
            };
        }
    }
}
