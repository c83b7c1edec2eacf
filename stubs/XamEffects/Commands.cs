// Stand-in for the XamEffects package (not served here): only the members this app uses.
using System.Windows.Input;
using Xamarin.Forms;

namespace XamEffects
{
    /// <summary>
    /// A tap command for any view. Setting Tap adds one TapGestureRecognizer to the view, so a tap
    /// (on a phone, or a host calling TapGestureRecognizer.SendTapped) runs Tap with TapParameter
    /// while the view is enabled.
    /// </summary>
    public static class Commands
    {
        #region -- Attached properties --

        public static readonly BindableProperty TapProperty = BindableProperty.CreateAttached(
            "Tap", typeof(ICommand), typeof(Commands), null, propertyChanged: OnTapChanged);

        public static readonly BindableProperty TapParameterProperty = BindableProperty.CreateAttached(
            "TapParameter", typeof(object), typeof(Commands), null);

        public static ICommand GetTap(BindableObject bindable) => (ICommand)bindable.GetValue(TapProperty);

        public static void SetTap(BindableObject bindable, ICommand value) => bindable.SetValue(TapProperty, value);

        public static object GetTapParameter(BindableObject bindable) => bindable.GetValue(TapParameterProperty);

        public static void SetTapParameter(BindableObject bindable, object value) => bindable.SetValue(TapParameterProperty, value);

        #endregion

        #region -- Private helpers --

        private static readonly BindableProperty TapRecognizerProperty = BindableProperty.CreateAttached(
            "TapRecognizer", typeof(TapGestureRecognizer), typeof(Commands), null);

        private static void OnTapChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null && bindable is View view && view.GetValue(TapRecognizerProperty) == null)
            {
                var recognizer = new TapGestureRecognizer();
                recognizer.Tapped += (sender, e) => RunTap(view);
                view.SetValue(TapRecognizerProperty, recognizer);
                view.GestureRecognizers.Add(recognizer);
            }
        }

        private static void RunTap(View view)
        {
            var command = GetTap(view);
            var parameter = GetTapParameter(view);
            if (view.IsEnabled && command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        #endregion
    }
}
