// Stand-in for the CardsView (PanCardView) package (not served here): only the members this app uses.
using System.ComponentModel;
using Xamarin.Forms;

namespace PanCardView.Controls
{
    /// <summary>
    /// Put inside a CardsView: one dot (a Frame) per item, the one at the view's SelectedIndex with
    /// SelectedIndicatorStyle and the others with UnselectedIndicatorStyle.
    /// </summary>
    public class IndicatorsControl : StackLayout
    {
        #region -- Fields --

        private CardsView _cardsView;

        #endregion

        #region -- Bindable properties --

        public static readonly BindableProperty SelectedIndicatorStyleProperty = BindableProperty.Create(
            nameof(SelectedIndicatorStyle), typeof(Style), typeof(IndicatorsControl),
            propertyChanged: (b, o, n) => ((IndicatorsControl)b).BuildIndicators());

        public static readonly BindableProperty UnselectedIndicatorStyleProperty = BindableProperty.Create(
            nameof(UnselectedIndicatorStyle), typeof(Style), typeof(IndicatorsControl),
            propertyChanged: (b, o, n) => ((IndicatorsControl)b).BuildIndicators());

        #endregion

        #region -- Properties --

        public Style SelectedIndicatorStyle
        {
            get => (Style)GetValue(SelectedIndicatorStyleProperty);
            set => SetValue(SelectedIndicatorStyleProperty, value);
        }

        public Style UnselectedIndicatorStyle
        {
            get => (Style)GetValue(UnselectedIndicatorStyleProperty);
            set => SetValue(UnselectedIndicatorStyleProperty, value);
        }

        #endregion

        #region -- Overrides --

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (_cardsView != null)
                _cardsView.PropertyChanged -= OnCardsViewPropertyChanged;
            _cardsView = Parent as CardsView;
            if (_cardsView != null)
                _cardsView.PropertyChanged += OnCardsViewPropertyChanged;

            BuildIndicators();
        }

        #endregion

        #region -- Private helpers --

        private void OnCardsViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CardsView.SelectedIndex) || e.PropertyName == nameof(CardsView.ItemsCount))
                BuildIndicators();
        }

        private void BuildIndicators()
        {
            Children.Clear();
            if (_cardsView == null)
                return;

            for (var i = 0; i < _cardsView.ItemsCount; i++)
                Children.Add(new Frame { Style = i == _cardsView.SelectedIndex ? SelectedIndicatorStyle : UnselectedIndicatorStyle });
        }

        #endregion
    }
}
