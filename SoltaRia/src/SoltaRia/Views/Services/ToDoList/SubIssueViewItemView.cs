/*
 * Builds the subtask row in code. Update copies the number, title, decoration, check state and
 * remove-icon visibility into the controls on every rebind and on every PropertyChanged of the
 * bound item. Taps never change the row themselves; they go through Execute to the item's
 * commands.
 */
using SoltaRia.ViewModels.Services.ToDoList;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ToDoList
{
    /// <summary>
    /// A subtask row (binding context: a SubIssueItemViewModel): its number and title, struck through once
    /// closed. While the subtask may be changed (CanChangeSubIssue), a tap on the mark runs
    /// ChangeStateCommand and the cross runs RemoveCommand, each with the subtask.
    /// </summary>
    public class SubIssueViewItemView : ContentView
    {
        private readonly CheckBox _checkBox;
        private readonly Label _numberLabel;
        private readonly Label _titleLabel;
        private readonly Image _removeIcon;
        private SubIssueItemViewModel _subIssue;

        public SubIssueViewItemView()
        {
            // InputTransparent keeps the box from toggling itself; its state comes only from
            // IsIssueActive in Update.
            _checkBox = new CheckBox { Color = AppColor.Blue, InputTransparent = true, VerticalOptions = LayoutOptions.Center };
            var checkTap = new TapGestureRecognizer();
            // CanChangeSubIssue is read at tap time, so a subtask that stops being changeable
            // ignores taps even before the row redraws. Passing null makes Execute do nothing.
            checkTap.Tapped += (sender, args) => Execute(_subIssue?.CanChangeSubIssue == true ? _subIssue.ChangeStateCommand : null);
            _numberLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray, VerticalOptions = LayoutOptions.Center };
            _titleLabel = new Label { FontSize = AppFontSize.Body, TextColor = AppColor.Navy, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Center };
            _removeIcon = new Image { Source = AppSvgImage.IcClose, WidthRequest = 20, HeightRequest = 20, VerticalOptions = LayoutOptions.Center };
            var removeTap = new TapGestureRecognizer();
            removeTap.Tapped += (sender, args) => Execute(_subIssue?.CanChangeSubIssue == true ? _subIssue.RemoveCommand : null);
            _removeIcon.GestureRecognizers.Add(removeTap);

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(16, 8),
                Spacing = 12,
                Children =
                {
                    new ContentView { Content = _checkBox, GestureRecognizers = { checkTap } },
                    _numberLabel,
                    _titleLabel,
                    _removeIcon
                }
            };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Unsubscribes from the previous subtask so a reused row stops reacting to it.
            if (_subIssue != null)
                _subIssue.PropertyChanged -= OnSubIssuePropertyChanged;
            _subIssue = BindingContext as SubIssueItemViewModel;
            if (_subIssue != null)
                _subIssue.PropertyChanged += OnSubIssuePropertyChanged;

            Update();
        }

        private void OnSubIssuePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => Update();

        private void Execute(System.Windows.Input.ICommand command)
        {
            // The subtask itself is the parameter for both CanExecute and Execute; a null command
            // or a false CanExecute skips the call.
            if (command?.CanExecute(_subIssue) == true)
                command.Execute(_subIssue);
        }

        private void Update()
        {
            if (_subIssue == null)
                return;

            _checkBox.IsChecked = !_subIssue.IsIssueActive;
            // A CollectionNumber of 3 gives "3."; a null Item or a null number leaves just ".".
            _numberLabel.Text = $"{_subIssue.Item?.CollectionNumber}.";
            _titleLabel.Text = _subIssue.Title;
            _titleLabel.TextDecorations = _subIssue.TitleTextDecorations;
            // The icon shows only when removal is allowed and a RemoveCommand exists; the tap
            // guard checks CanChangeSubIssue again anyway.
            _removeIcon.IsVisible = _subIssue.CanChangeSubIssue && _subIssue.RemoveCommand != null;
        }
    }
}
