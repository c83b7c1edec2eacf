// Stand-in for the ReorderableCollectionView.Forms package (not served here): only the members this app uses.
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace ReorderableCollectionView.Forms
{
    /// <summary>
    /// A CollectionView whose items the user drags into a new order on the phone, when
    /// CanReorderItems allows (across groups only with CanMixGroups). IsReordering is true while a
    /// drag is under way; ReorderStartedCommand runs when one starts and ReorderCompletedCommand
    /// when the moved item has been dropped.
    /// </summary>
    public class ReorderableCollectionView : CollectionView
    {
        #region -- Bindable properties --

        public static readonly BindableProperty CanReorderItemsProperty = BindableProperty.Create(
            nameof(CanReorderItems), typeof(bool), typeof(ReorderableCollectionView), false);

        public static readonly BindableProperty CanMixGroupsProperty = BindableProperty.Create(
            nameof(CanMixGroups), typeof(bool), typeof(ReorderableCollectionView), false);

        public static readonly BindableProperty ReorderStartedCommandProperty = BindableProperty.Create(
            nameof(ReorderStartedCommand), typeof(ICommand), typeof(ReorderableCollectionView));

        public static readonly BindableProperty ReorderCompletedCommandProperty = BindableProperty.Create(
            nameof(ReorderCompletedCommand), typeof(ICommand), typeof(ReorderableCollectionView));

        private static readonly BindablePropertyKey IsReorderingPropertyKey = BindableProperty.CreateReadOnly(
            nameof(IsReordering), typeof(bool), typeof(ReorderableCollectionView), false);

        public static readonly BindableProperty IsReorderingProperty = IsReorderingPropertyKey.BindableProperty;

        #endregion

        #region -- Properties --

        public bool CanReorderItems
        {
            get => (bool)GetValue(CanReorderItemsProperty);
            set => SetValue(CanReorderItemsProperty, value);
        }

        public bool CanMixGroups
        {
            get => (bool)GetValue(CanMixGroupsProperty);
            set => SetValue(CanMixGroupsProperty, value);
        }

        public ICommand ReorderStartedCommand
        {
            get => (ICommand)GetValue(ReorderStartedCommandProperty);
            set => SetValue(ReorderStartedCommandProperty, value);
        }

        public ICommand ReorderCompletedCommand
        {
            get => (ICommand)GetValue(ReorderCompletedCommandProperty);
            set => SetValue(ReorderCompletedCommandProperty, value);
        }

        public bool IsReordering => (bool)GetValue(IsReorderingProperty);

        #endregion

        #region -- Public methods --

        /// <summary>
        /// What a finished drag does (a host without touch calls it): the item at fromIndex of the
        /// ItemsSource list moves to toIndex, between the two commands.
        /// </summary>
        public void MoveItem(int fromIndex, int toIndex)
        {
            if (!CanReorderItems || !(ItemsSource is IList items))
                return;

            SetValue(IsReorderingPropertyKey, true);
            ReorderStartedCommand?.Execute(null);

            var item = items[fromIndex];
            items.RemoveAt(fromIndex);
            items.Insert(toIndex, item);

            SetValue(IsReorderingPropertyKey, false);
            ReorderCompletedCommand?.Execute(null);
        }

        #endregion
    }
}
