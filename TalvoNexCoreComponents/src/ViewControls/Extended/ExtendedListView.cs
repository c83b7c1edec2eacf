/*
 * Extends ListView with load-more paging and optional no-highlight selection, both driven by
 * handlers the constructor attaches to the list's own events. When an item appears,
 * OnItemAppearing checks the paging flags. If IsLastItem finds that the item is the final one, it
 * runs LoadMoreCommand with its parameter. OnItemSelected clears the selection at once when
 * HasDefaultItemSelection is false.
 */
using System.Collections;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Extended
{
    /// <summary>
    /// ListView that asks for more items when its last item appears, and that can drop the
    /// selection highlight after a tap.
    /// </summary>
    public class ExtendedListView : ListView
    {
        #region -- Constructors --

        /// <summary>
        /// The parameterless constructor defaults to RetainElement caching.
        /// </summary>
        public ExtendedListView()
            : this(ListViewCachingStrategy.RetainElement)
        {
        }

        public ExtendedListView(ListViewCachingStrategy cachingStrategy)
            : base(cachingStrategy)
        {
            ItemAppearing += OnItemAppearing;
            ItemSelected += OnItemSelected;
        }

        #endregion

        #region -- Public properties --

        public static readonly BindableProperty IsLoadMoreEnabledProperty =
            BindableProperty.Create(nameof(IsLoadMoreEnabled), typeof(bool), typeof(ExtendedListView), false);

        public bool IsLoadMoreEnabled
        {
            get => (bool) GetValue(IsLoadMoreEnabledProperty);
            set => SetValue(IsLoadMoreEnabledProperty, value);
        }

        /// <summary>
        /// This class never sets it. The bound view model must raise it while loading, or each
        /// reappearance of the last item runs LoadMoreCommand again.
        /// </summary>
        public static readonly BindableProperty IsLoadingMoreProperty =
            BindableProperty.Create(nameof(IsLoadingMore), typeof(bool), typeof(ExtendedListView), false);

        public bool IsLoadingMore
        {
            get => (bool) GetValue(IsLoadingMoreProperty);
            set => SetValue(IsLoadingMoreProperty, value);
        }

        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(ExtendedListView));

        public ICommand LoadMoreCommand
        {
            get => (ICommand) GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        public static readonly BindableProperty LoadMoreCommandParameterProperty =
            BindableProperty.Create(nameof(LoadMoreCommandParameter), typeof(object), typeof(ExtendedListView));

        public object LoadMoreCommandParameter
        {
            get => GetValue(LoadMoreCommandParameterProperty);
            set => SetValue(LoadMoreCommandParameterProperty, value);
        }

        public static readonly BindableProperty HasDefaultItemSelectionProperty =
            BindableProperty.Create(nameof(HasDefaultItemSelection), typeof(bool), typeof(ExtendedListView), true);

        /// <summary>
        /// When false, a selected item is deselected at once, so rows show no lasting highlight.
        /// </summary>
        public bool HasDefaultItemSelection
        {
            get => (bool) GetValue(HasDefaultItemSelectionProperty);
            set => SetValue(HasDefaultItemSelectionProperty, value);
        }

        #endregion

        #region -- Private helpers --

        private void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (!IsLoadMoreEnabled || IsLoadingMore || LoadMoreCommand == null)
            {
                return;
            }

            if (!IsLastItem(e.Item))
            {
                return;
            }

            if (LoadMoreCommand.CanExecute(LoadMoreCommandParameter))
            {
                LoadMoreCommand.Execute(LoadMoreCommandParameter);
            }
        }

        private bool IsLastItem(object item)
        {
            // ItemsSource is read on each appearance, so replacing the source moves the trigger to
            // the new last item.
            var items = ItemsSource;
            if (items == null)
            {
                return false;
            }

            // Grouped lists end with the last item of their last group.
            var last = items.Cast<object>().LastOrDefault();
            // A string is excluded even though it is IEnumerable, so a grouped source of strings
            // is not split into characters.
            if (IsGroupingEnabled && last is IEnumerable group && !(last is string))
            {
                // Example: the grouped source [[a, b], [c, d]] gives last = [c, d] and then d, so
                // only d appearing triggers loading; an empty last group yields null and nothing
                // triggers.
                last = group.Cast<object>().LastOrDefault();
            }

            // Uses object.Equals, so an item equal to the last one by value also counts; a null or
            // empty source never matches.
            return last != null && Equals(last, item);
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (!HasDefaultItemSelection && e.SelectedItem != null)
            {
                // Setting null raises ItemSelected again with a null item, which the null check
                // above ignores, so this does not recurse.
                SelectedItem = null;
            }
        }

        #endregion
    }
}
