/*
 * Date picker that forwards each DateSelected event to a bindable command, passing the newly
 * selected date as the command parameter.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    public class BaseDatePicker : DatePicker
    {
        public ICommand DateSelectedCommand
        {
            get => (ICommand) GetValue(DateSelectedCommandProperty);
            set => SetValue(DateSelectedCommandProperty, value);
        }

        public static readonly BindableProperty DateSelectedCommandProperty =
            BindableProperty.Create(nameof(DateSelectedCommand), typeof(ICommand), typeof(BaseDatePicker));

        public BaseDatePicker()
        {
            // Subscribed in the constructor so every instance forwards selections. The null check
            // skips an unbound command, and CanExecute is never consulted.
            DateSelected += (sender, e) => DateSelectedCommand?.Execute(e.NewDate);
        }
    }
}
