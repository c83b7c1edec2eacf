// Stand-in for the Sharpnado.CollectionView package (not served here): only the members this app uses.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;

namespace Sharpnado.CollectionView.RenderedViews
{
    /// <summary>
    /// A list drawn natively on the phone. Here it is a StackLayout with one child per item of
    /// ItemsSource, made from ItemTemplate (a DataTemplateSelector picks per item; a ViewCell gives
    /// its View) with the item as BindingContext, rebuilt when the collection changes.
    /// CollectionLayout gives the orientation, ItemSpacing the spacing, CollectionPadding the
    /// padding, ItemWidth and ItemHeight the item size; the other settings are held.
    /// </summary>
    public class CollectionView : StackLayout
    {
        #region -- Bindable properties --

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(CollectionView),
            propertyChanged: (b, o, n) => ((CollectionView)b).OnItemsSourceChanged(o as IEnumerable, n as IEnumerable));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(CollectionView),
            propertyChanged: (b, o, n) => ((CollectionView)b).BuildItems());

        public static readonly BindableProperty ItemWidthProperty = BindableProperty.Create(
            nameof(ItemWidth), typeof(double), typeof(CollectionView), 0d,
            propertyChanged: (b, o, n) => ((CollectionView)b).BuildItems());

        public static readonly BindableProperty ItemHeightProperty = BindableProperty.Create(
            nameof(ItemHeight), typeof(double), typeof(CollectionView), 0d,
            propertyChanged: (b, o, n) => ((CollectionView)b).BuildItems());

        public static readonly BindableProperty ItemSpacingProperty = BindableProperty.Create(
            nameof(ItemSpacing), typeof(int), typeof(CollectionView), 0,
            propertyChanged: (b, o, n) => ((CollectionView)b).Spacing = (int)n);

        public static readonly BindableProperty CollectionPaddingProperty = BindableProperty.Create(
            nameof(CollectionPadding), typeof(Thickness), typeof(CollectionView), default(Thickness),
            propertyChanged: (b, o, n) => ((CollectionView)b).Padding = (Thickness)n);

        public static readonly BindableProperty CollectionLayoutProperty = BindableProperty.Create(
            nameof(CollectionLayout), typeof(CollectionViewLayout), typeof(CollectionView), CollectionViewLayout.Horizontal,
            propertyChanged: (b, o, n) => ((CollectionView)b).UpdateOrientation());

        /// <summary>
        /// This is only held: nothing in the stub reads it, so a Grid layout comes out as one
        /// vertical stack. The package lays Grid items out in ColumnCount columns.
        /// </summary>
        public static readonly BindableProperty ColumnCountProperty = BindableProperty.Create(
            nameof(ColumnCount), typeof(int), typeof(CollectionView), 0);

        public static readonly BindableProperty CurrentIndexProperty = BindableProperty.Create(
            nameof(CurrentIndex), typeof(int), typeof(CollectionView), -1, BindingMode.TwoWay);

        public static readonly BindableProperty EnableDragAndDropProperty = BindableProperty.Create(
            nameof(EnableDragAndDrop), typeof(bool), typeof(CollectionView), false);

        public static readonly BindableProperty DragAndDropTriggerProperty = BindableProperty.Create(
            nameof(DragAndDropTrigger), typeof(DragAndDropTrigger), typeof(CollectionView), DragAndDropTrigger.LongTap);

        public static readonly BindableProperty DragAndDropDirectionProperty = BindableProperty.Create(
            nameof(DragAndDropDirection), typeof(DragAndDropDirection), typeof(CollectionView), DragAndDropDirection.Free);

        public static readonly BindableProperty DragAndDropStartedCommandProperty = BindableProperty.Create(
            nameof(DragAndDropStartedCommand), typeof(ICommand), typeof(CollectionView));

        public static readonly BindableProperty DragAndDropEndedCommandProperty = BindableProperty.Create(
            nameof(DragAndDropEndedCommand), typeof(ICommand), typeof(CollectionView));

        #endregion

        public CollectionView()
        {
            UpdateOrientation();
        }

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

        public double ItemWidth
        {
            get => (double)GetValue(ItemWidthProperty);
            set => SetValue(ItemWidthProperty, value);
        }

        public double ItemHeight
        {
            get => (double)GetValue(ItemHeightProperty);
            set => SetValue(ItemHeightProperty, value);
        }

        public int ItemSpacing
        {
            get => (int)GetValue(ItemSpacingProperty);
            set => SetValue(ItemSpacingProperty, value);
        }

        public Thickness CollectionPadding
        {
            get => (Thickness)GetValue(CollectionPaddingProperty);
            set => SetValue(CollectionPaddingProperty, value);
        }

        public CollectionViewLayout CollectionLayout
        {
            get => (CollectionViewLayout)GetValue(CollectionLayoutProperty);
            set => SetValue(CollectionLayoutProperty, value);
        }

        public int ColumnCount
        {
            get => (int)GetValue(ColumnCountProperty);
            set => SetValue(ColumnCountProperty, value);
        }

        public int CurrentIndex
        {
            get => (int)GetValue(CurrentIndexProperty);
            set => SetValue(CurrentIndexProperty, value);
        }

        public bool EnableDragAndDrop
        {
            get => (bool)GetValue(EnableDragAndDropProperty);
            set => SetValue(EnableDragAndDropProperty, value);
        }

        public DragAndDropTrigger DragAndDropTrigger
        {
            get => (DragAndDropTrigger)GetValue(DragAndDropTriggerProperty);
            set => SetValue(DragAndDropTriggerProperty, value);
        }

        public DragAndDropDirection DragAndDropDirection
        {
            get => (DragAndDropDirection)GetValue(DragAndDropDirectionProperty);
            set => SetValue(DragAndDropDirectionProperty, value);
        }

        public ICommand DragAndDropStartedCommand
        {
            get => (ICommand)GetValue(DragAndDropStartedCommandProperty);
            set => SetValue(DragAndDropStartedCommandProperty, value);
        }

        public ICommand DragAndDropEndedCommand
        {
            get => (ICommand)GetValue(DragAndDropEndedCommandProperty);
            set => SetValue(DragAndDropEndedCommandProperty, value);
        }

        #endregion

        #region -- Public methods --

        /// <summary>
        /// What a finished drag does where EnableDragAndDrop allows it (a host without touch calls it): the item
        /// at fromIndex of the ItemsSource list moves to toIndex, between the two commands.
        /// </summary>
        public void MoveItem(int fromIndex, int toIndex)
        {
            if (!EnableDragAndDrop || !(ItemsSource is IList items))
                return;

            DragAndDropStartedCommand?.Execute(null);

            var item = items[fromIndex];
            items.RemoveAt(fromIndex);
            items.Insert(toIndex, item);

            DragAndDropEndedCommand?.Execute(null);
        }

        #endregion

        #region -- Private helpers --

        private void UpdateOrientation()
        {
            // Carousel is only a horizontal stack here, with no snapping to one item at a time,
            // unlike the package's carousel. Scrolling never changes CurrentIndex either.
            Orientation = CollectionLayout == CollectionViewLayout.Horizontal || CollectionLayout == CollectionViewLayout.Carousel
                ? StackOrientation.Horizontal
                : StackOrientation.Vertical;
        }

        private void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            if (oldItems is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnCollectionChanged;
            if (newItems is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnCollectionChanged;

            BuildItems();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildItems();

        private void BuildItems()
        {
            // Every change, whether one item is added or a template or item size is set, throws
            // away all children and makes one new view per item. The package's native list reuses
            // item views instead.
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;

            foreach (var item in ItemsSource)
            {
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var content = template?.CreateContent();
                var view = content is ViewCell cell ? cell.View : content as View;
                if (view == null)
                    continue;

                view.BindingContext = item;
                if (ItemWidth > 0)
                    view.WidthRequest = ItemWidth;
                if (ItemHeight > 0)
                    view.HeightRequest = ItemHeight;
                Children.Add(view);
            }
        }

        #endregion
    }
}
