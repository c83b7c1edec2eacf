/*
 * Builds the task row in code and fills it by hand instead of through bindings. Update copies the
 * view model's state into the controls whenever the binding context changes or the bound item
 * raises PropertyChanged. Taps only run commands, so the check mark and strike-through change only
 * after the view model reports a change.
 */
using SoltaRia.ViewModels.Services.ToDoList;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ToDoList
{
    /// <summary>
    /// A task row (binding context: an IssueItemViewModel): a check mark that runs ChangeStateCommand with
    /// the task, the title (struck through once closed), the deadline (red when overdue) and who set the
    /// task; a tap on the row runs TapCommand with the task.
    /// </summary>
    public class IssueItemView : ContentView
    {
        private readonly CheckBox _checkBox;
        private readonly Label _titleLabel;
        private readonly Label _deadlineLabel;
        private readonly Label _employeeLabel;
        /// <summary>
        /// The item this row is subscribed to, kept so the subscription can be removed when the row
        /// is rebound.
        /// </summary>
        private IssueItemViewModel _issue;

        public IssueItemView()
        {
            // InputTransparent stops the box from toggling itself on touch. IsChecked is set only
            // by Update, and the tap is taken by the wrapping ContentView instead.
            _checkBox = new CheckBox { Color = AppColor.Blue, VerticalOptions = LayoutOptions.Start, InputTransparent = true };
            var checkTap = new TapGestureRecognizer();
            checkTap.Tapped += (sender, args) =>
            {
                if (BindingContext is IssueItemViewModel issue && issue.ChangeStateCommand?.CanExecute(issue) == true)
                    issue.ChangeStateCommand.Execute(issue);
            };
            var checkArea = new ContentView { Content = _checkBox, GestureRecognizers = { checkTap } };

            _titleLabel = new Label { FontSize = AppFontSize.Body, TextColor = AppColor.Navy };
            _deadlineLabel = new Label { FontSize = AppFontSize.BodySecondary };
            _employeeLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };

            var rowTap = new TapGestureRecognizer();
            rowTap.Tapped += (sender, args) =>
            {
                if (BindingContext is IssueItemViewModel issue && issue.TapCommand?.CanExecute(issue) == true)
                    issue.TapCommand.Execute(issue);
            };

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(16, 12),
                Spacing = 12,
                GestureRecognizers = { rowTap },
                Children =
                {
                    checkArea,
                    new StackLayout
                    {
                        Spacing = 4,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = { _titleLabel, _deadlineLabel, _employeeLabel }
                    }
                }
            };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Drops the handler from the previous item first; otherwise a reused row would keep
            // redrawing itself from an item it no longer shows.
            if (_issue != null)
                _issue.PropertyChanged -= OnIssuePropertyChanged;
            _issue = BindingContext as IssueItemViewModel;
            if (_issue != null)
                _issue.PropertyChanged += OnIssuePropertyChanged;

            Update();
        }

        private void OnIssuePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => Update();

        private void Update()
        {
            // A context of another type leaves the controls as they were.
            if (!(BindingContext is IssueItemViewModel issue))
                return;

            _checkBox.IsChecked = !issue.IsIssueActive;
            // Item is dereferenced without a null check, so the bound view model must have one.
            _titleLabel.Text = issue.Item.Title;
            _titleLabel.TextDecorations = issue.IsIssueActive ? TextDecorations.None : TextDecorations.Strikethrough;
            // With a null deadline the text is null and the label is hidden. Otherwise the day is
            // two digits and the month name comes from the current culture, e.g. day 5 gives "05"
            // followed by the month.
            _deadlineLabel.Text = issue.Item.Deadline?.ToString("dd MMMM");
            _deadlineLabel.IsVisible = issue.Item.Deadline.HasValue;
            // The deadline is red only while the task is both overdue and still active; a closed
            // overdue task stays grey.
            _deadlineLabel.TextColor = issue.IsIssueOverdue && issue.IsIssueActive ? AppColor.CherryRed : AppColor.BlueGray;
            _employeeLabel.Text = issue.EmployeeLabel;
            _employeeLabel.IsVisible = issue.IsEmployeeVisible;
        }
    }
}
