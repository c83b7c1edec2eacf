/*
 * Toggle control that shows a checkbox-style SVG icon reflecting IsChecked, tinted red when
 * checked and gray otherwise. Changing IsChecked runs SetImage through the property-changed
 * callback, and the constructor runs it once after the XAML loads. Title, TouchEffectColor and
 * TapCommand are plain bindable properties with no logic here.
 */
using System.Windows.Input;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RadioButtonView
    {
        #region Properties

        /// <summary>
        /// Xamarin runs propertyChanged only when the value really changes, so the default false
        /// never triggers SetImage; the constructor covers that initial state.
        /// </summary>
        public static BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(RadioButtonView),
                propertyChanged: (sender, oldValue, newValue) => { ((RadioButtonView)sender).SetImage(); });

        public static BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(RadioButtonView));

        /// <summary>
        /// Bindings that never set this color get the black ripple default.
        /// </summary>
        public static BindableProperty TouchEffectColorProperty = BindableProperty.Create(nameof(TouchEffectColor),
            typeof(Color), typeof(RadioButtonView), AppColor.RippleEffectBlack);

        public static BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(RadioButtonView));

        #endregion

        #region Constructors

        public RadioButtonView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because radioButtonImage only exists once the XAML
            // has loaded.
            SetImage();
        }

        #endregion

        #region Public methods

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public Color TouchEffectColor
        {
            get => (Color)GetValue(TouchEffectColorProperty);
            set => SetValue(TouchEffectColorProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        #endregion

        #region Private methods

        private void SetImage()
        {
            SvgImageSource image = IsChecked ? AppSvgImage.IcCheckboxChecked : AppSvgImage.IcCheckboxUnchecked;
            // The tint uses the same IsChecked test as the icon choice, so the icon and its color
            // always match.
            image.SetTintColor(IsChecked ? AppColor.CherryRed : AppColor.PaleGray);

            radioButtonImage.Source = image;
        }

        #endregion
    }
}
