/*
 * Maps the current page state to one child view and sets it as Content. Changes to State or to any
 * of the fallback view properties call the static Update, and so does any change to the StateViews
 * collection. The normal states show ContentView, Loading shows a spinner built once in the
 * constructor, and every other state searches StateViews before falling back to the dedicated
 * views.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.State
{
    /// <summary>
    /// Shows the view for its State: ContentView (the XAML child) for the normal states, a spinner while
    /// loading, the StateViews entry whose key names the state, otherwise EmptyView for no data,
    /// NoConnectionView for no internet and ErrorView for the error states.
    /// </summary>
    [ContentProperty(nameof(ContentView))]
    public class StateLayout : ContentView
    {
        /// <summary>
        /// The spinner is created once and reused, so each switch to Loading shows the same running
        /// indicator.
        /// </summary>
        private readonly ActivityIndicator _loadingView;

        #region -- Bindable properties --

        /// <summary>
        /// The default is Default, which maps to ContentView; Content is first set when ContentView
        /// or another property is assigned, or when StateViews changes.
        /// </summary>
        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            nameof(State), typeof(PageStateType), typeof(StateLayout), PageStateType.Default, propertyChanged: Update);

        public static readonly BindableProperty ContentViewProperty = BindableProperty.Create(
            nameof(ContentView), typeof(View), typeof(StateLayout), propertyChanged: Update);

        public static readonly BindableProperty EmptyViewProperty = BindableProperty.Create(
            nameof(EmptyView), typeof(View), typeof(StateLayout), propertyChanged: Update);

        public static readonly BindableProperty ErrorViewProperty = BindableProperty.Create(
            nameof(ErrorView), typeof(View), typeof(StateLayout), propertyChanged: Update);

        public static readonly BindableProperty NoConnectionViewProperty = BindableProperty.Create(
            nameof(NoConnectionView), typeof(View), typeof(StateLayout), propertyChanged: Update);

        public PageStateType State
        {
            get => (PageStateType)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        public View ContentView
        {
            get => (View)GetValue(ContentViewProperty);
            set => SetValue(ContentViewProperty, value);
        }

        public View EmptyView
        {
            get => (View)GetValue(EmptyViewProperty);
            set => SetValue(EmptyViewProperty, value);
        }

        public View ErrorView
        {
            get => (View)GetValue(ErrorViewProperty);
            set => SetValue(ErrorViewProperty, value);
        }

        public View NoConnectionView
        {
            get => (View)GetValue(NoConnectionViewProperty);
            set => SetValue(NoConnectionViewProperty, value);
        }

        #endregion

        public StateLayout()
        {
            _loadingView = new ActivityIndicator
            {
                IsRunning = true,
                Color = AppColor.CherryRed,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // The collection is observable so that StateViews added from XAML after construction
            // still trigger an update.
            var stateViews = new ObservableCollection<StateView>();
            stateViews.CollectionChanged += (sender, args) => Update(this, null, null);
            StateViews = stateViews;
        }

        public IList<StateView> StateViews { get; }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (StateLayout)bindable;
            var state = layout.State;
            // MinorLoading keeps the content visible, and only Loading replaces it with the
            // spinner.
            var view = state switch
            {
                PageStateType.None => layout.ContentView,
                PageStateType.Default => layout.ContentView,
                PageStateType.MinorLoading => layout.ContentView,
                PageStateType.Loading => layout._loadingView,
                _ => layout.StateViews.FirstOrDefault(stateView => stateView.IsFor(state))
                     ?? (state == PageStateType.NoData ? layout.EmptyView
                        : state == PageStateType.NoInternet ? layout.NoConnectionView
                        : layout.ErrorView)
                     ?? layout.ContentView
            };

            // Content is reassigned only when the chosen view differs, so an update that picks the
            // same view does not replace it.
            if (layout.Content != view)
                layout.Content = view;
        }
    }
}
