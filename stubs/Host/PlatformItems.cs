// Host for the shared app on this machine: the item views of CollectionView/CarouselView (the phone's RecyclerView part).
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Host
{
    /// <summary>
    /// One view per item of an ItemsView, made from ItemTemplate (or its DataTemplateSelector) with the item as
    /// BindingContext and added as a logical child; group headers/footers, header/footer and the empty view too.
    /// Views of items that stay are kept, views of items that go are dropped (ItemsSource and its
    /// INotifyCollectionChanged are followed).
    /// </summary>
    internal sealed class ItemViews
    {
        #region -- Fields --

        private static readonly ConditionalWeakTable<ItemsView, ItemViews> _all = new ConditionalWeakTable<ItemsView, ItemViews>();
        private static readonly HashSet<string> _watched = new HashSet<string>
        {
            "ItemsSource", "ItemTemplate", "IsGrouped", "GroupHeaderTemplate", "GroupFooterTemplate", "EmptyView", "EmptyViewTemplate",
            "Header", "HeaderTemplate", "Footer", "FooterTemplate",
        };

        private readonly ItemsView _itemsView;
        private readonly List<INotifyCollectionChanged> _observed = new List<INotifyCollectionChanged>();
        private bool _dirty = true;

        #endregion

        private ItemViews(ItemsView itemsView)
        {
            _itemsView = itemsView;
            itemsView.PropertyChanged += OnPropertyChanged;
        }

        #region -- Public properties --

        /// <summary>The shown entries in order; Item is null for header, footer and the empty view.</summary>
        public List<ItemEntry> Entries { get; private set; } = new List<ItemEntry>();

        public IEnumerable<Element> Views => Entries.Select(e => e.View);

        #endregion

        #region -- Public methods --

        public static ItemViews For(ItemsView itemsView) => _all.GetValue(itemsView, v => new ItemViews(v));

        public void Update()
        {
            if (!_dirty)
                return;
            _dirty = false;

            foreach (var source in _observed)
                source.CollectionChanged -= OnCollectionChanged;
            _observed.Clear();

            var wanted = new List<(string Kind, object Item, DataTemplate Template, object Fallback)>();
            var structured = _itemsView as StructuredItemsView;
            var grouped = (_itemsView as GroupableItemsView)?.IsGrouped == true;
            if (structured?.Header != null)
                wanted.Add(("header", structured.Header, structured.HeaderTemplate, structured.Header));

            Observe(_itemsView.ItemsSource);
            var count = 0;
            // Every item, group header and footer gets a view here as soon as Update runs, however
            // long the list is, unlike the phone's RecyclerView, which creates and binds views
            // only for the items on screen and reuses them while scrolling.
            foreach (var item in _itemsView.ItemsSource ?? Enumerable.Empty<object>())
            {
                count++;
                if (!grouped)
                {
                    wanted.Add(("item", item, _itemsView.ItemTemplate, item));
                    continue;
                }

                var groupable = (GroupableItemsView)_itemsView;
                wanted.Add(("group", item, groupable.GroupHeaderTemplate, groupable.GroupHeaderTemplate == null ? null : item));
                Observe(item as IEnumerable);
                foreach (var inner in item as IEnumerable ?? Enumerable.Empty<object>())
                    wanted.Add(("item", inner, _itemsView.ItemTemplate, inner));
                if (groupable.GroupFooterTemplate != null)
                    wanted.Add(("group footer", item, groupable.GroupFooterTemplate, null));
            }

            if (count == 0 && (_itemsView.EmptyView != null || _itemsView.EmptyViewTemplate != null))
                wanted.Add(("empty", _itemsView.EmptyView, _itemsView.EmptyViewTemplate, _itemsView.EmptyView));
            if (structured?.Footer != null)
                wanted.Add(("footer", structured.Footer, structured.FooterTemplate, structured.Footer));

            var old = Entries;
            var entries = new List<ItemEntry>();
            foreach (var (kind, item, template, fallback) in wanted)
            {
                var reused = old.FirstOrDefault(e => e.Kind == kind && Equals(e.Item, item));
                if (reused != null)
                {
                    old.Remove(reused);
                    entries.Add(reused);
                    continue;
                }

                var view = CreateView(item, template, fallback);
                if (view == null)
                    continue;
                entries.Add(new ItemEntry { Kind = kind, Item = item, View = view });
                if (view.Parent == null)
                    _itemsView.AddLogicalChild(view);
            }

            foreach (var gone in old)
                _itemsView.RemoveLogicalChild(gone.View);
            Entries = entries;
            ScrollToCurrentItem();
        }

        #endregion

        #region -- Private helpers --

        /// <summary>A View item (header, empty view) is itself; otherwise the template's content with the item as BindingContext, or a label with its text.</summary>
        private View CreateView(object item, DataTemplate template, object fallback)
        {
            if (item is View view)
                return view;

            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, _itemsView);

            var content = template?.CreateContent();
            view = content as View ?? (content as ViewCell)?.View;
            if (view == null)
            {
                if (fallback == null)
                    return null;
                view = new Label { Text = fallback.ToString() };
            }

            view.BindingContext = item;
            return view;
        }

        private void Observe(IEnumerable source)
        {
            if (source is INotifyCollectionChanged observable)
            {
                observable.CollectionChanged += OnCollectionChanged;
                _observed.Add(observable);
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _dirty = true;
            Device.BeginInvokeOnMainThread(() => { });
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_watched.Contains(e.PropertyName))
                _dirty = true;
            if (e.PropertyName == CarouselView.CurrentItemProperty.PropertyName)
                ScrollToCurrentItem();
        }

        /// <summary>A carousel given a current item scrolls to it, as the phone's renderer does, so its position follows.</summary>
        private void ScrollToCurrentItem()
        {
            if (_itemsView is not CarouselView carousel || carousel.CurrentItem == null)
                return;
            var index = Entries.Where(e => e.Kind == "item").Select(e => e.Item).ToList().IndexOf(carousel.CurrentItem);
            if (index >= 0 && index != carousel.Position)
                carousel.Position = index;
        }

        #endregion
    }

    internal sealed class ItemEntry
    {
        public string Kind;
        public object Item;
        public View View;
    }
}
