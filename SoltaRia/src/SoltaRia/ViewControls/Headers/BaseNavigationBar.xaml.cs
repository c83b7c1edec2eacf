/*
 * Builds a navigation bar that sizes itself by platform, follows the app's dark or light theme,
 * and shows either a custom title view or a title image, SVG or text. The constructor fixes the
 * bar height and icon width, then subscribes to the app's PropertyChanged through a weak reference
 * so theme changes restyle the back arrow. Any change to ToolbarItems goes through
 * DrawToolbarItems. It clears the previous views, then splits the items by the sign of Priority:
 * non-negative ones go to the tail block and the last negative one goes to the head block.
 * DrawToolbarItem builds one tappable frame bound to one item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using FFImageLoading.Svg.Forms;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions.Constants;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.ViewControls.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseNavigationBar : ContentView
    {
        /// <summary>
        /// Row height is 56 on Android and 44 elsewhere; it also sets the head column width when no
        /// head item is drawn.
        /// </summary>
        private readonly double _navigationBarHeight;
        /// <summary>
        /// Icon width is 40 on Android and 32 elsewhere; half of it is the corner radius of every
        /// round frame, so 20 or 16.
        /// </summary>
        private readonly double _navigationBarToolbarIconWidth;

        public BaseNavigationBar()
        {
            _navigationBarHeight = DeviceInfo.Platform == DevicePlatform.Android ? 56 : 44;
            _navigationBarToolbarIconWidth = DeviceInfo.Platform == DevicePlatform.Android ? 40 : 32;
            
            InitializeComponent();
            
            // Pointing these three views at the bar lets their bindings resolve against the bar's
            // own properties instead of the inherited page context.
            titleViewImage.BindingContext = this;
            titleViewSvgImage.BindingContext = this;
            titleViewLabel.BindingContext = this;
            backIconBlock.CornerRadius = Convert.ToSingle(_navigationBarToolbarIconWidth / 2);
            // Fixed height for the default layout; the TitleView setter later switches this row to
            // Auto.
            navigationRow.Height = new GridLength(_navigationBarHeight);

            var rippleEffectColor = DeviceInfo.Platform == DevicePlatform.Android ? AppColor.RippleEffectBlack : AppColor.RippleEffectWhite;
            
            var app = (App) Application.Current;
            // Takes the bar as a parameter instead of using this, so the closure keeps only app
            // and rippleEffectColor. Dark theme gives a white arrow and the platform ripple color;
            // any other theme gives a navy arrow and the default ripple.
            void ApplyAppTheme(BaseNavigationBar bar)
            {
                bar.backArrow.SetTintColor(app.AppTheme == AppTheme.Dark ? AppColor.White : AppColor.Navy);
                 XamEffects.TouchEffect.SetColor(bar.backIconBlockContent, app.AppTheme == AppTheme.Dark ? rippleEffectColor : Color.Default);
            }
            
            // The app outlives any bar, so a strong capture would keep every bar alive. Once the
            // bar is collected, the next app property change removes the handler.
            var weakBar = new WeakReference<BaseNavigationBar>(this);
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            PropertyChangedEventHandler onAppPropertyChanged = null;
            onAppPropertyChanged = (sender, args) =>
            {
                if (!weakBar.TryGetTarget(out var bar))
                {
                    app.PropertyChanged -= onAppPropertyChanged;
                    return;
                }
                if(args.PropertyName != nameof(app.AppTheme)) return;
                
                ApplyAppTheme(bar);
            };
            app.PropertyChanged += onAppPropertyChanged;
            
            // The handler reacts only to later changes, so the current theme is applied once here.
            ApplyAppTheme(this);
        }

        public View TitleView
        {
            get => titleView.Content;
            // Any assignment, even null, drops the padding and lets the row size to the custom
            // content.
            set
            {
                titleView.Padding = 0;
                navigationRow.Height = GridLength.Auto;
                titleView.Content = value;
            }
        }

        public View AdditionalTitleView
        {
            get => additionalTitleView.Content;
            set => additionalTitleView.Content = value;
        }

        public ImageSource TitleViewImageSource
        {
            get => (ImageSource) GetValue(TitleViewImageSourceProperty);
            set => SetValue(TitleViewImageSourceProperty, value);
        }
        
        /// <summary>
        /// Setting an image shows the image block and always hides the SVG block, so whichever of
        /// the two is set last wins. Setting null hides both.
        /// </summary>
        public static readonly BindableProperty TitleViewImageSourceProperty =
            BindableProperty.Create(nameof(TitleViewImageSource), typeof(ImageSource), typeof(BaseNavigationBar), default(ImageSource),
                BindingMode.OneWay, null,
                (sender, oldValue, newValue) =>
                {
                    if (!(sender is BaseNavigationBar view)) return;
                    view.titleViewImageBlock.IsVisible = newValue is ImageSource;
                    view.titleViewSvgImageBlock.IsVisible = false;
                });
        
        public SvgImageSource TitleViewSvgImageSource
        {
            get => (SvgImageSource) GetValue(TitleViewSvgImageSourceProperty);
            set => SetValue(TitleViewSvgImageSourceProperty, value);
        }

        /// <summary>
        /// Mirrors the image property: a non-null SVG shows its block and always hides the plain
        /// image block.
        /// </summary>
        public static readonly BindableProperty TitleViewSvgImageSourceProperty =
            BindableProperty.Create(nameof(TitleViewSvgImageSource), typeof(SvgImageSource), typeof(BaseNavigationBar), default(SvgImageSource),
                BindingMode.OneWay, null,
                (sender, oldValue, newValue) =>
                {
                    if (!(sender is BaseNavigationBar view)) return;
                    view.titleViewSvgImageBlock.IsVisible = newValue is SvgImageSource;
                    view.titleViewImageBlock.IsVisible = false;
                });

        public string TitleViewText
        {
            get => (string) GetValue(TitleViewTextProperty);
            set => SetValue(TitleViewTextProperty, value);
        }

        public static readonly BindableProperty TitleViewTextProperty =
            BindableProperty.Create(nameof(TitleViewText), typeof(string), typeof(BaseNavigationBar), default(string));
        
        
        
        public ObservableCollection<BaseToolbarItem> ToolbarItems
        {
            get => (ObservableCollection<BaseToolbarItem>) GetValue(ToolbarItemsProperty);
            set => SetValue(ToolbarItemsProperty, value);
        }

        /// <summary>
        /// Only the list created by defaultValueCreator gets a CollectionChanged handler here; a
        /// list assigned through the property is drawn when assigned.
        /// </summary>
        public static readonly BindableProperty ToolbarItemsProperty =
            BindableProperty.Create(nameof(ToolbarItems), typeof(ObservableCollection<BaseToolbarItem>), typeof(BaseNavigationBar),
                null, BindingMode.OneWay, null,
                (sender, oldValue, newValue) => DrawToolbarItems(sender as BaseNavigationBar, newValue as ObservableCollection<BaseToolbarItem>),
                defaultValueCreator: bindable =>
                {
                    // Each bar gets its own list, and items added to it later are drawn as they arrive.
                    var items = new ObservableCollection<BaseToolbarItem>();
                    // Every add, remove or clear redraws the whole bar from the full list rather
                    // than changing single views.
                    items.CollectionChanged += (s, e) => DrawToolbarItems(bindable as BaseNavigationBar, items);
                    return items;
                });

        /// <summary>
        /// For priorities [-1, 0, -2, 1], the tail gets 0 and 1 and the head gets -2, the last
        /// negative one in list order.
        /// </summary>
        private static void DrawToolbarItems(BaseNavigationBar view, ObservableCollection<BaseToolbarItem> toolbarItemsList)
        {
            if (view == null) return;

            // Each time the list is replaced or changes, the views built from the previous list are
            // cleared first. A null or empty list therefore leaves the bar with only the
            // back button.
            ResetToolbarItemsViews(view);

            if (toolbarItemsList == null || toolbarItemsList.Count <= 0) return;

            var tailToolbarItemsList = CollectTailToolbarItems(toolbarItemsList?.Where(x => x.Priority >= 0).ToList());

            if (tailToolbarItemsList?.Count > 0) 
                DrawTailToolbarItems(view, tailToolbarItemsList);

            // Only one head item is drawn; earlier negative-priority items are ignored.
            var headToolbarItem = toolbarItemsList?.Where(x => x.Priority < 0).LastOrDefault();
            DrawHeadToolbarItem(view, headToolbarItem);
        }

        private static void ResetToolbarItemsViews(BaseNavigationBar view)
        {
            view.toolbarItemsHeadBlock.Children.Clear();
            view.toolbarItemsHeadBlock.Padding = 0;
            view.toolbarItemsHeadBlock.IsVisible = false;

            view.toolbarItemsTailBlock.Children.Clear();
            view.toolbarItemsTailBlock.Padding = 0;
            view.toolbarItemsTailBlock.IsVisible = false;
            
            // The head column goes back to the bar height plus the back icon's horizontal padding,
            // for example 56 plus padding on Android.
            view.toolbarItemsHeadColumn.Width = view._navigationBarHeight + view.backIconBlock.Padding.HorizontalThickness;
            // Rebinding makes the back button follow HasNavigationBarBackButton on the inherited
            // context again after a head item hid it.
            view.backIconBlock.SetBinding(IsVisibleProperty, nameof(ViewModels.PageVM.HasNavigationBarBackButton));
        }

        /// <summary>
        /// If any item has no icon and non-empty text, the last such item is shown alone. Otherwise
        /// the items are sorted by Priority, and LINQ's stable sort keeps Order within equal
        /// priorities: (P1,O0), (P0,O5), (P0,O2) becomes (P0,O2), (P0,O5), (P1,O0).
        /// </summary>
        private static List<BaseToolbarItem> CollectTailToolbarItems(IEnumerable<BaseToolbarItem> toolbarItemsTailCollection)
        {
            var toolbarItemsTailList = new List<BaseToolbarItem>();
            if (toolbarItemsTailCollection == null || toolbarItemsTailCollection.Count() <= 0) return toolbarItemsTailList;
            
            var hasTextOnlyButton = toolbarItemsTailCollection.LastOrDefault(x => x.IconSvgSource == null && x.IconImageSource == null && !string.IsNullOrEmpty(x.Text));
            if (hasTextOnlyButton != null)
                toolbarItemsTailList = new List<BaseToolbarItem> {hasTextOnlyButton};
            else
                toolbarItemsTailList = toolbarItemsTailCollection.OrderBy(x => x.Order)?.OrderBy(x => x.Priority)?.ToList() ?? new List<BaseToolbarItem>();

            return toolbarItemsTailList;
        }
        
        private static void DrawTailToolbarItems(BaseNavigationBar view, IEnumerable<BaseToolbarItem> toolbarItemsTailToDraw)
        {
            if (toolbarItemsTailToDraw == null || toolbarItemsTailToDraw.Count() <= 0) return;
            view.toolbarItemsTailBlock.Padding = new Thickness(DeviceInfo.Platform == DevicePlatform.Android ? 16 : 10, 0);
            view.toolbarItemsTailBlock.IsVisible = true;
            
            // At most three tail items are drawn; any after the third in sorted order are dropped.
            foreach (var toolbarItem in toolbarItemsTailToDraw.Take(3))
            {
                view.toolbarItemsTailBlock.Children.Add(DrawToolbarItem(toolbarItem, Convert.ToSingle(view._navigationBarToolbarIconWidth / 2)));
            }
        }
        
        /// <summary>
        /// A head item replaces the back button, and the column widens to fit it.
        /// </summary>
        private static void DrawHeadToolbarItem(BaseNavigationBar view, BaseToolbarItem toolbarItem)
        {
            if (toolbarItem == null) return;
            view.backIconBlock.IsVisible = false;
            view.toolbarItemsHeadColumn.Width = GridLength.Auto;
            view.toolbarItemsHeadBlock.Padding = new Thickness(DeviceInfo.Platform == DevicePlatform.Android ? 16 : 10, 0);
            view.toolbarItemsHeadBlock.IsVisible = true;
            
            view.toolbarItemsHeadBlock.Children.Add(DrawToolbarItem(toolbarItem, Convert.ToSingle(view._navigationBarToolbarIconWidth / 2)));
        }

        /// <summary>
        /// The frame's binding context is the item, so the binding paths below resolve by property
        /// name on that item. Content is picked in this order: SVG, then image, then text. With
        /// none of these, the frame holds only an empty padded ContentView.
        /// </summary>
        private static BaseFrame DrawToolbarItem(BaseToolbarItem toolbarItem, float frameRadius)
        {
            var itemBlock = new BaseFrame
            {
                VerticalOptions = LayoutOptions.Center,
                CornerRadius = frameRadius,
            };

            var itemContent = new ContentView
            {
                Padding = new Thickness(DeviceInfo.Platform == DevicePlatform.Android ? 8 : 6)
            };
            
            itemBlock.BindingContext = toolbarItem;
            // Taps run the item's Command with its CommandParameter through XamEffects, and the
            // ripple color depends on the platform.
            itemContent.SetBinding(XamEffects.Commands.TapProperty, nameof(toolbarItem.Command));
            itemContent.SetBinding(XamEffects.Commands.TapParameterProperty, nameof(toolbarItem.CommandParameter));
            itemContent.SetValue(XamEffects.TouchEffect.ColorProperty,
                DeviceInfo.Platform == DevicePlatform.Android ? AppColor.RippleEffectBlack : AppColor.RippleEffectWhite);
            
            if (toolbarItem.IconSvgSource != null) 
            {
                // The size comes from the SVG's vector dimensions when positive, otherwise 24.
                // Unless the item brings its own map, white fill attributes in the markup are
                // rewritten to black.
                var iconImage = new SvgCachedImage
                {
                    WidthRequest = toolbarItem.IconSvgSource?.VectorWidth is > 0 ? toolbarItem.IconSvgSource.VectorWidth : 24,
                    HeightRequest = toolbarItem.IconSvgSource?.VectorHeight is > 0 ? toolbarItem.IconSvgSource.VectorHeight : 24,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    FadeAnimationEnabled = false,
                    ReplaceStringMap = toolbarItem.IconSvgSource.ReplaceStringMap ?? new Dictionary<string, string>
                    {
                        {"fill=\"#FFFFFF\"", "fill=\"#000000\""}
                    }
                };
                
                // The source is bound, so a new IconSvgSource on the item updates the picture.
                // Which kind of content is used is still fixed when the frame is built.
                iconImage.SetBinding(SvgCachedImage.SourceProperty, nameof(toolbarItem.IconSvgSource));
                itemContent.Content = iconImage;
            }
            else if (toolbarItem.IconImageSource != null)
            {
                var iconImage = new Image
                {
                    WidthRequest = 24,
                    HeightRequest = 24,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                
                iconImage.SetBinding(Image.SourceProperty, nameof(toolbarItem.IconImageSource));
                itemContent.Content = iconImage;
            }
            else if(!string.IsNullOrEmpty(toolbarItem.Text))
            {
                // The text is two points above the platform's default label size, with text and
                // color bound to the item.
                var itemText = new Label()
                {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.End,
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)) + 2
                };
                
                itemText.SetBinding(Label.TextProperty, nameof(toolbarItem.Text));
                itemText.SetBinding(Label.TextColorProperty, nameof(toolbarItem.TextColor));
                itemContent.Content = itemText;
            }

            itemBlock.Content = itemContent;

            return itemBlock;
        }
    }
}
