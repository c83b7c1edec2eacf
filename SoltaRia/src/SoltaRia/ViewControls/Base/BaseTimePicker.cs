/*
 * Reports the chosen time through a command: the constructor hooks the Unfocused event, and the
 * handler passes the current Time to TimeSelectedCommand when one is bound and its CanExecute
 * accepts that time.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Time picker that reports the chosen time through TimeSelectedCommand when its dialog closes.
    /// </summary>
    public class BaseTimePicker : TimePicker
    {
        public static readonly BindableProperty TimeSelectedCommandProperty =
            BindableProperty.Create(nameof(TimeSelectedCommand), typeof(ICommand), typeof(BaseTimePicker));

        public BaseTimePicker()
        {
            Unfocused += OnUnfocused;
        }

        public ICommand TimeSelectedCommand
        {
            get => (ICommand)GetValue(TimeSelectedCommandProperty);
            set => SetValue(TimeSelectedCommandProperty, value);
        }

        private void OnUnfocused(object sender, FocusEventArgs e)
        {
            // Unfocus fires even when the time is unchanged, so the command can receive the same
            // value again.
            if (TimeSelectedCommand?.CanExecute(Time) == true)
            {
                TimeSelectedCommand.Execute(Time);
            }
        }
    }
}
