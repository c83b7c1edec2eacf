/*
 * Switches a content view between its real content and a loading placeholder. Every layout-related
 * bindable property, and each binding-context change, goes through the single static Update.
 * Update passes the binding context to both candidate views, sizes and rounds the one shared
 * placeholder frame, picks the content from IsBusy, then applies the margin for that state.
 * Because Update recomputes everything from the current property values, the order in which
 * properties are set does not matter.
 */
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Shows View normally, and while IsBusy a loading placeholder instead: Skeleton if given, otherwise a grey
    /// rounded block of BusyWidthRequest × BusyHeightRequest. The margin is BusyMargin while busy and
    /// DefaultMargin otherwise (each only when set). A child written inside the element in XAML is its View.
    /// </summary>
    [ContentProperty(nameof(View))]
    public class ShimmerView : ContentView
    {
        /// <summary>
        /// Built once in the constructor and reused for every busy period. Update rewrites its size
        /// and corner radius on each call, so it never keeps stale values.
        /// </summary>
        private readonly Frame _placeholder;

        #region -- Bindable properties --

        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(
            nameof(IsBusy), typeof(bool), typeof(ShimmerView), false, propertyChanged: Update);

        public static readonly BindableProperty ViewProperty = BindableProperty.Create(
            nameof(View), typeof(View), typeof(ShimmerView), propertyChanged: Update);

        public static readonly BindableProperty SkeletonProperty = BindableProperty.Create(
            nameof(Skeleton), typeof(View), typeof(ShimmerView), propertyChanged: Update);

        /// <summary>
        /// -1 is the Xamarin.Forms value for no size request, so by default the placeholder takes
        /// its size from layout.
        /// </summary>
        public static readonly BindableProperty BusyWidthRequestProperty = BindableProperty.Create(
            nameof(BusyWidthRequest), typeof(double), typeof(ShimmerView), -1d, propertyChanged: Update);

        public static readonly BindableProperty BusyHeightRequestProperty = BindableProperty.Create(
            nameof(BusyHeightRequest), typeof(double), typeof(ShimmerView), -1d, propertyChanged: Update);

        public static readonly BindableProperty BusyMarginProperty = BindableProperty.Create(
            nameof(BusyMargin), typeof(Thickness), typeof(ShimmerView), default(Thickness), propertyChanged: Update);

        public static readonly BindableProperty DefaultMarginProperty = BindableProperty.Create(
            nameof(DefaultMargin), typeof(Thickness), typeof(ShimmerView), default(Thickness), propertyChanged: Update);

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(double), typeof(ShimmerView), 4d, propertyChanged: Update);

        /// <summary>
        /// This property has no change callback and Update never reads it, so changing it does not
        /// redraw this view.
        /// </summary>
        public static readonly BindableProperty IsAnimationEnabledProperty = BindableProperty.Create(
            nameof(IsAnimationEnabled), typeof(bool), typeof(ShimmerView), true);

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public View View
        {
            get => (View)GetValue(ViewProperty);
            set => SetValue(ViewProperty, value);
        }

        public View Skeleton
        {
            get => (View)GetValue(SkeletonProperty);
            set => SetValue(SkeletonProperty, value);
        }

        public double BusyWidthRequest
        {
            get => (double)GetValue(BusyWidthRequestProperty);
            set => SetValue(BusyWidthRequestProperty, value);
        }

        public double BusyHeightRequest
        {
            get => (double)GetValue(BusyHeightRequestProperty);
            set => SetValue(BusyHeightRequestProperty, value);
        }

        public Thickness BusyMargin
        {
            get => (Thickness)GetValue(BusyMarginProperty);
            set => SetValue(BusyMarginProperty, value);
        }

        public Thickness DefaultMargin
        {
            get => (Thickness)GetValue(DefaultMarginProperty);
            set => SetValue(DefaultMarginProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        #endregion

        /// <summary>
        /// Content stays unset here. Update first runs when a property that has Update as its
        /// callback changes, or when the binding context changes.
        /// </summary>
        public ShimmerView()
        {
            _placeholder = new Frame
            {
                HasShadow = false,
                Padding = 0,
                BackgroundColor = AppColor.PaleGray,
                HorizontalOptions = LayoutOptions.Start
            };
        }

        /// <summary>
        /// View and Skeleton take the binding context even while the other one is shown, so a View that says
        /// when it is loaded (its own IsBusy) gets its data.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            Update(this, null, null);
        }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ShimmerView)bindable;
            // This runs on every Update, not only when the binding context changes, so a View or
            // Skeleton swapped in later gets the current context at once.
            foreach (var child in new[] { view.View, view.Skeleton })
            {
                if (child != null)
                    SetInheritedBindingContext(child, view.BindingContext);
            }

            view._placeholder.WidthRequest = view.BusyWidthRequest;
            view._placeholder.HeightRequest = view.BusyHeightRequest;
            view._placeholder.CornerRadius = (float)view.CornerRadius;

            // The ?? binds tighter than the conditional. When busy, Skeleton is shown, or the
            // placeholder if Skeleton is null. When not busy, View is shown; a null View leaves
            // the view empty.
            view.Content = view.IsBusy ? view.Skeleton ?? view._placeholder : view.View;

            // Only a margin that was explicitly set is applied; otherwise Margin keeps its last
            // value. With only BusyMargin set, going busy applies it, and going back to not busy
            // leaves BusyMargin in place.
            var marginProperty = view.IsBusy ? BusyMarginProperty : DefaultMarginProperty;
            if (view.IsSet(marginProperty))
                view.Margin = (Thickness)view.GetValue(marginProperty);
        }
    }
}
