/*
 * Base scroll-view renderer that keeps the vertical scrollbar visible to the user. It builds the
 * native scrollbars from a style, shows them briefly after every layout, and turns them on or off
 * to match the element's VerticalScrollBarVisibility. Visibility is set on element change and
 * again whenever that property changes. The property handler moves from the old element to the new
 * one and is removed on dispose. Subclasses call FlashScrollBar to show the bar on demand.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class ScrollViewWithScrollBarRenderer : ScrollViewRenderer
    {
        public ScrollViewWithScrollBarRenderer(Context context) : base(context)
        {
        }
        
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);
            FlashScrollBar();
        }
        
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            //  https://github.com/xamarin/Xamarin.Forms/issues/464
            var typedArray = Context.ObtainStyledAttributes(Resource.Style.ScrollBarStyle,
                new[] {Android.Resource.Attribute.Scrollbars});
            // Scrollbars are set up from the scrollbars attribute of ScrollBarStyle before the
            // base handles the element, and the typed array is recycled straight after.
            InitializeScrollbars(typedArray);
            typedArray.Recycle();
            
            base.OnElementChanged(e);
            UpdateVerticalScrollBarVisibility();
            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= ElementPropertyChanged;
            }

            if (e.NewElement != null)
            {
                e.NewElement.PropertyChanged += ElementPropertyChanged;
            }
        }

        protected void FlashScrollBar()
        {
            if (VerticalScrollBarEnabled)
            {
                // Fades the bars in briefly; a disabled bar stays hidden.
                AwakenScrollBars();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (Element != null)
            {
                Element.PropertyChanged -= ElementPropertyChanged;
            }

            base.Dispose(disposing);
        }
        
        private void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Xamarin.Forms.ScrollView.VerticalScrollBarVisibilityProperty.PropertyName)
            {
                UpdateVerticalScrollBarVisibility();
            }
        }

        private void UpdateVerticalScrollBarVisibility()
        {
            // Default and Always both enable the bar; only Never, or an element that is not a
            // ScrollView, disables it.
            VerticalScrollBarEnabled = Element is Xamarin.Forms.ScrollView scrollView &&
                                       scrollView.VerticalScrollBarVisibility != Xamarin.Forms.ScrollBarVisibility.Never;
        }
    }
}
