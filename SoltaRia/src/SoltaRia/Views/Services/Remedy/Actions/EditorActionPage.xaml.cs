/*
 * Forwards the page's date and time picker events to commands on the bound EditorActionViewModel,
 * passing a DateTime for dates and a TimeSpan for times. Every handler ends in Run, which does
 * nothing when there is no view model, no command, or the command refuses the value.
 */
using System.ComponentModel;
using System.Windows.Input;
using SoltaRia.ViewModels.Services.Remedy.Actions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Remedy.Actions
{
    /// <summary>
    /// Text of a Remedy action (solve, reject, return, request, wait) with the fields the action
    /// needs. Picked dates and times go to the view model's selection commands, which combine them.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditorActionPage : ViewControls.Base.BasePage
    {
        public EditorActionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null whenever the binding context is missing or of another type; the handlers then pass
        /// Run a null command.
        /// </summary>
        private EditorActionViewModel ViewModel => BindingContext as EditorActionViewModel;

        private void OnStartDateSelected(object sender, DateChangedEventArgs e) => Run(ViewModel?.StartDateSelectedCommand, e.NewDate);

        private void OnEndDateSelected(object sender, DateChangedEventArgs e) => Run(ViewModel?.EndDateSelectedCommand, e.NewDate);

        private void OnHoldEndDateSelected(object sender, DateChangedEventArgs e) => Run(ViewModel?.HoldEndDateSelectedCommand, e.NewDate);

        private void OnStartTimeChanged(object sender, PropertyChangedEventArgs e) => RunOnTime(sender, e, ViewModel?.StartTimeSelectedCommand);

        private void OnEndTimeChanged(object sender, PropertyChangedEventArgs e) => RunOnTime(sender, e, ViewModel?.EndTimeSelectedCommand);

        private void OnHoldEndTimeChanged(object sender, PropertyChangedEventArgs e) => RunOnTime(sender, e, ViewModel?.HoldEndTimeSelectedCommand);

        private static void RunOnTime(object sender, PropertyChangedEventArgs e, ICommand command)
        {
            // TimePicker has no time-selected event, so the handlers listen to PropertyChanged,
            // which fires for any property. Only a change of Time passes this check, and the value
            // is read from the picker.
            if (e.PropertyName == TimePicker.TimeProperty.PropertyName && sender is TimePicker picker)
                Run(command, picker.Time);
        }

        private static void Run(ICommand command, object parameter)
        {
            // A null command makes the comparison false, so nothing runs.
            if (command?.CanExecute(parameter) == true)
                command.Execute(parameter);
        }
    }
}
