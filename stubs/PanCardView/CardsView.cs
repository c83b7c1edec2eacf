// Stand-in for the CardsView (PanCardView) package (not served here): only the members this app uses.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace PanCardView
{
    /// <summary>
    /// Shows one item of ItemsSource at a time, the one at SelectedIndex (kept in step with
    /// SelectedItem), as a view made from ItemTemplate (a DataTemplateSelector picks per item; a
    /// ViewCell gives its View) with the item as BindingContext. Other children given in XAML
    /// (e.g. an IndicatorsControl) stay on top. Swipes on the phone change SelectedIndex; here a
    /// host sets it. Each time a new item is shown ItemAppearedCommand runs with that item. The
    /// swipe and animation settings are held.
    /// </summary>
    public class CardsView : AbsoluteLayout
    {
        #region -- Fields --

        private View _currentView;

        #endregion

        #region -- Bindable properties --

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(CardsView),
            propertyChanged: (b, o, n) => ((CardsView)b).OnItemsSourceChanged(o as IEnumerable, n as IEnumerable));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView),
            propertyChanged: (b, o, n) => ((CardsView)b).ShowCurrentItem(true));

        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(CardsView), -1, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((CardsView)b).OnSelectedIndexChanged());

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem), typeof(object), typeof(CardsView), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((CardsView)b).OnSelectedItemChanged(n));

        private static readonly BindablePropertyKey ItemsCountPropertyKey = BindableProperty.CreateReadOnly(
            nameof(ItemsCount), typeof(int), typeof(CardsView), 0);

        public static readonly BindableProperty ItemsCountProperty = ItemsCountPropertyKey.BindableProperty;

        public static readonly BindableProperty ItemAppearedCommandProperty = BindableProperty.Create(
            nameof(ItemAppearedCommand), typeof(ICommand), typeof(CardsView));

        public static readonly BindableProperty IsCyclicalProperty = BindableProperty.Create(
            nameof(IsCyclical), typeof(bool), typeof(CardsView), false);

        public static readonly BindableProperty IsPanInteractionEnabledProperty = BindableProperty.Create(
            nameof(IsPanInteractionEnabled), typeof(bool), typeof(CardsView), true);

        public static readonly BindableProperty IsPanSwipeEnabledProperty = BindableProperty.Create(
            nameof(IsPanSwipeEnabled), typeof(bool), typeof(CardsView), true);

        public static readonly BindableProperty IsUserInteractionEnabledProperty = BindableProperty.Create(
            nameof(IsUserInteractionEnabled), typeof(bool), typeof(CardsView), true);

        public static readonly BindableProperty IsVerticalSwipeEnabledProperty = BindableProperty.Create(
            nameof(IsVerticalSwipeEnabled), typeof(bool), typeof(CardsView), true);

        public static readonly BindableProperty IsViewReusingEnabledProperty = BindableProperty.Create(
            nameof(IsViewReusingEnabled), typeof(bool), typeof(CardsView), true);

        public static readonly BindableProperty AreAnimationsEnabledProperty = BindableProperty.Create(
            nameof(AreAnimationsEnabled), typeof(bool), typeof(CardsView), true);

        #endregion

        #region -- Properties --

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public int ItemsCount => (int)GetValue(ItemsCountProperty);

        public ICommand ItemAppearedCommand
        {
            get => (ICommand)GetValue(ItemAppearedCommandProperty);
            set => SetValue(ItemAppearedCommandProperty, value);
        }

        public bool IsCyclical
        {
            get => (bool)GetValue(IsCyclicalProperty);
            set => SetValue(IsCyclicalProperty, value);
        }

        public bool IsPanInteractionEnabled
        {
            get => (bool)GetValue(IsPanInteractionEnabledProperty);
            set => SetValue(IsPanInteractionEnabledProperty, value);
        }

        public bool IsPanSwipeEnabled
        {
            get => (bool)GetValue(IsPanSwipeEnabledProperty);
            set => SetValue(IsPanSwipeEnabledProperty, value);
        }

        public bool IsUserInteractionEnabled
        {
            get => (bool)GetValue(IsUserInteractionEnabledProperty);
            set => SetValue(IsUserInteractionEnabledProperty, value);
        }

        public bool IsVerticalSwipeEnabled
        {
            get => (bool)GetValue(IsVerticalSwipeEnabledProperty);
            set => SetValue(IsVerticalSwipeEnabledProperty, value);
        }

        public bool IsViewReusingEnabled
        {
            get => (bool)GetValue(IsViewReusingEnabledProperty);
            set => SetValue(IsViewReusingEnabledProperty, value);
        }

        public bool AreAnimationsEnabled
        {
            get => (bool)GetValue(AreAnimationsEnabledProperty);
            set => SetValue(AreAnimationsEnabledProperty, value);
        }

        #endregion

        #region -- Private helpers --

        private object[] Items => ItemsSource?.Cast<object>().ToArray() ?? new object[0];

        private void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            if (oldItems is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnCollectionChanged;
            if (newItems is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnCollectionChanged;

            OnItemsChanged();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => OnItemsChanged();

        /// <summary>
        /// The selected item stays selected while it is still in the list; otherwise the index is
        /// kept within the list, and the first item is taken when nothing was selected.
        /// </summary>
        private void OnItemsChanged()
        {
            var items = Items;
            SetValue(ItemsCountPropertyKey, items.Length);

            var index = SelectedItem != null ? System.Array.IndexOf(items, SelectedItem) : -1;
            if (index < 0)
                index = items.Length == 0 ? -1 : System.Math.Max(0, System.Math.Min(SelectedIndex, items.Length - 1));

            if (index != SelectedIndex)
                SelectedIndex = index;
            else
                OnSelectedIndexChanged();
        }

        private void OnSelectedIndexChanged()
        {
            var items = Items;
            var item = SelectedIndex >= 0 && SelectedIndex < items.Length ? items[SelectedIndex] : null;
            if (!Equals(SelectedItem, item))
                SelectedItem = item;

            ShowCurrentItem(false);
        }

        private void OnSelectedItemChanged(object item)
        {
            var index = System.Array.IndexOf(Items, item);
            if (index >= 0 && index != SelectedIndex)
                SelectedIndex = index;
        }

        /// <summary>
        /// Only the current item gets a view, and that view is built anew on each change whatever
        /// IsViewReusingEnabled says. PanCardView also keeps views of the neighbouring items ready
        /// for a pan, and reuses views when that setting is on.
        /// </summary>
        private void ShowCurrentItem(bool rebuild)
        {
            var item = SelectedItem;
            if (!rebuild && _currentView != null && Equals(_currentView.BindingContext, item))
                return;

            if (_currentView != null)
                Children.Remove(_currentView);
            _currentView = null;

            if (item == null || ItemTemplate == null)
                return;

            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            var content = template?.CreateContent();
            _currentView = content is ViewCell cell ? cell.View : content as View;
            if (_currentView == null)
                return;

            _currentView.BindingContext = item;
            SetLayoutFlags(_currentView, AbsoluteLayoutFlags.All);
            SetLayoutBounds(_currentView, new Rectangle(0, 0, 1, 1));
            Children.Insert(0, _currentView);

            // As on the phone, the item has appeared once its view is laid out and its appearing animation is over.
            Device.StartTimer(TimeSpan.FromMilliseconds(400), () =>
            {
                if (Equals(SelectedItem, item) && ItemAppearedCommand?.CanExecute(item) == true)
                    ItemAppearedCommand.Execute(item);
                return false;
            });
        }

        #endregion
    }
}
