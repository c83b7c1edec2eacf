/*
 * Lets a pan gesture drive view-model commands. The constructor subscribes the recognizer to its
 * own PanUpdated event. Each update's status selects one of three bindable command properties. The
 * selected command receives the pan's total offset as a Point. It runs only when CanExecute
 * accepts that same Point. A command that reports it cannot execute, such as a busy
 * AwaitableCommand<Point>, therefore just skips that pan event.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Extended
{
    /// <summary>
    /// Pan recognizer that runs a command, with the pan offset, when a pan starts, completes or is
    /// cancelled.
    /// </summary>
    public class ExtendedPanGestureRecognizer : PanGestureRecognizer
    {
        #region -- Constructors --

        public ExtendedPanGestureRecognizer()
        {
            // Subscribing here means consumers only set the command properties; nothing else has
            // to be wired.
            PanUpdated += OnPanUpdated;
        }

        #endregion

        #region -- Public properties --

        /// <summary>
        /// The default value is null, so an unbound StartedCommand makes a started pan do nothing.
        /// </summary>
        public static readonly BindableProperty StartedCommandProperty =
            BindableProperty.Create(nameof(StartedCommand), typeof(ICommand), typeof(ExtendedPanGestureRecognizer));

        public ICommand StartedCommand
        {
            get => (ICommand) GetValue(StartedCommandProperty);
            set => SetValue(StartedCommandProperty, value);
        }

        public static readonly BindableProperty CompletedCommandProperty =
            BindableProperty.Create(nameof(CompletedCommand), typeof(ICommand), typeof(ExtendedPanGestureRecognizer));

        public ICommand CompletedCommand
        {
            get => (ICommand) GetValue(CompletedCommandProperty);
            set => SetValue(CompletedCommandProperty, value);
        }

        public static readonly BindableProperty CanceledCommandProperty =
            BindableProperty.Create(nameof(CanceledCommand), typeof(ICommand), typeof(ExtendedPanGestureRecognizer));

        public ICommand CanceledCommand
        {
            get => (ICommand) GetValue(CanceledCommandProperty);
            set => SetValue(CanceledCommandProperty, value);
        }

        #endregion

        #region -- Private helpers --

        private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Running and any other status map to null, so movement between start and end never
            // reaches a command.
            var command = e.StatusType switch
            {
                GestureStatus.Started => StartedCommand,
                GestureStatus.Completed => CompletedCommand,
                GestureStatus.Canceled => CanceledCommand,
                _ => null
            };

            // The parameter is the pan's total offset so far.
            var offset = new Point(e.TotalX, e.TotalY);
            // Comparing with true treats a null command and a false CanExecute the same way, so
            // Execute is never called on null.
            if (command?.CanExecute(offset) == true)
            {
                command.Execute(offset);
            }
        }

        #endregion
    }
}
