// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// Touch feedback and a tap command for any view. The animation values are only held. Setting
    /// Command adds one TapGestureRecognizer to the view, so a tap (on a phone, or a host calling
    /// TapGestureRecognizer.SendTapped) runs Command with CommandParameter while the view is enabled
    /// and IsAvailable holds.
    /// </summary>
    public static class TouchEffect
    {
        #region -- Attached properties --

        public static readonly BindableProperty CommandProperty = BindableProperty.CreateAttached(
            "Command", typeof(ICommand), typeof(TouchEffect), null, propertyChanged: OnCommandChanged);

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.CreateAttached(
            "CommandParameter", typeof(object), typeof(TouchEffect), null);

        public static readonly BindableProperty IsAvailableProperty = BindableProperty.CreateAttached(
            "IsAvailable", typeof(bool), typeof(TouchEffect), true);

        public static readonly BindableProperty NativeAnimationProperty = BindableProperty.CreateAttached(
            "NativeAnimation", typeof(bool), typeof(TouchEffect), false);

        public static readonly BindableProperty NativeAnimationColorProperty = BindableProperty.CreateAttached(
            "NativeAnimationColor", typeof(Color), typeof(TouchEffect), Color.Default);

        public static readonly BindableProperty NativeAnimationRadiusProperty = BindableProperty.CreateAttached(
            "NativeAnimationRadius", typeof(int), typeof(TouchEffect), -1);

        /// <summary>
        /// Only stored here; the toolkit makes the view's children input-transparent when this is
        /// true.
        /// </summary>
        public static readonly BindableProperty ShouldMakeChildrenInputTransparentProperty = BindableProperty.CreateAttached(
            "ShouldMakeChildrenInputTransparent", typeof(bool), typeof(TouchEffect), true);

        public static ICommand GetCommand(BindableObject bindable) => (ICommand)bindable.GetValue(CommandProperty);

        public static void SetCommand(BindableObject bindable, ICommand value) => bindable.SetValue(CommandProperty, value);

        public static object GetCommandParameter(BindableObject bindable) => bindable.GetValue(CommandParameterProperty);

        public static void SetCommandParameter(BindableObject bindable, object value) => bindable.SetValue(CommandParameterProperty, value);

        public static bool GetIsAvailable(BindableObject bindable) => (bool)bindable.GetValue(IsAvailableProperty);

        public static void SetIsAvailable(BindableObject bindable, bool value) => bindable.SetValue(IsAvailableProperty, value);

        public static bool GetNativeAnimation(BindableObject bindable) => (bool)bindable.GetValue(NativeAnimationProperty);

        public static void SetNativeAnimation(BindableObject bindable, bool value) => bindable.SetValue(NativeAnimationProperty, value);

        public static Color GetNativeAnimationColor(BindableObject bindable) => (Color)bindable.GetValue(NativeAnimationColorProperty);

        public static void SetNativeAnimationColor(BindableObject bindable, Color value) => bindable.SetValue(NativeAnimationColorProperty, value);

        public static int GetNativeAnimationRadius(BindableObject bindable) => (int)bindable.GetValue(NativeAnimationRadiusProperty);

        public static void SetNativeAnimationRadius(BindableObject bindable, int value) => bindable.SetValue(NativeAnimationRadiusProperty, value);

        public static bool GetShouldMakeChildrenInputTransparent(BindableObject bindable) => (bool)bindable.GetValue(ShouldMakeChildrenInputTransparentProperty);

        public static void SetShouldMakeChildrenInputTransparent(BindableObject bindable, bool value) => bindable.SetValue(ShouldMakeChildrenInputTransparentProperty, value);

        #endregion

        #region -- Private helpers --

        private static readonly BindableProperty TapRecognizerProperty = BindableProperty.CreateAttached(
            "TapRecognizer", typeof(TapGestureRecognizer), typeof(TouchEffect), null);

        private static void OnCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The recognizer is added once per view and kept when Command is later cleared, so a
            // null Command then makes taps do nothing. The toolkit instead attaches its platform
            // touch effect, which also tracks pressed and hover states.
            if (newValue != null && bindable is View view && view.GetValue(TapRecognizerProperty) == null)
            {
                var recognizer = new TapGestureRecognizer();
                recognizer.Tapped += (sender, e) => RunCommand(view);
                view.SetValue(TapRecognizerProperty, recognizer);
                view.GestureRecognizers.Add(recognizer);
            }
        }

        private static void RunCommand(View view)
        {
            var command = GetCommand(view);
            var parameter = GetCommandParameter(view);
            if (view.IsEnabled && GetIsAvailable(view) && command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        #endregion
    }
}
