/*
 * Extends SearchBar with a two-way SearchText, its own search, cancel and focus commands, and
 * optional search-as-you-type. Text changes go through OnTextChanged, which mirrors them into
 * SearchText and fires the cancel command when the text is cleared. When search-as-you-type is on,
 * it waits Debounce ms before searching, and a newer keystroke cancels the pending wait through
 * the shared _debounceTokenSource. Setting SearchText from a binding writes Text, which comes back
 * through the same handler. Commands run only when CanExecute allows.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    /// <summary>
    /// Search bar whose SearchText follows Text. SearchCommand runs with the text when search is
    /// pressed, and also on every text change (after Debounce ms) when IsTriggerSearchOnTextChange
    /// is set; clearing the text runs CancelSearchCommand.
    /// </summary>
    public class BaseSearchBar : SearchBar
    {
        #region -- Private fields --

        /// <summary>
        /// Token source of the latest pending debounce wait; each text change cancels it, and a new
        /// one is installed when search-as-you-type is on.
        /// </summary>
        private CancellationTokenSource _debounceTokenSource;

        #endregion

        #region -- Constructors --

        public BaseSearchBar()
        {
            TextChanged += OnTextChanged;
            // The search button searches with the current Text at once, with no debounce.
            SearchButtonPressed += (sender, e) => ExecuteSearch(Text);
            Focused += (sender, e) => ExecuteCommand(FocusedEventCommand, true);
            Unfocused += (sender, e) => ExecuteCommand(FocusedEventCommand, false);
        }

        #endregion

        #region -- Public properties --

        /// <summary>
        /// SearchText and Text update each other. The loop stops because setting a bindable
        /// property to its current value raises no change.
        /// </summary>
        public static readonly BindableProperty SearchTextProperty =
            BindableProperty.Create(nameof(SearchText), typeof(string), typeof(BaseSearchBar), default(string), BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((BaseSearchBar) bindable).Text = (string) newValue);

        public string SearchText
        {
            get => (string) GetValue(SearchTextProperty);
            set => SetValue(SearchTextProperty, value);
        }

        /// <summary>
        /// Hides SearchBar's own SearchCommand, so the base control never runs it; this class runs
        /// it itself from the button and from debounced typing.
        /// </summary>
        public static new readonly BindableProperty SearchCommandProperty =
            BindableProperty.Create(nameof(SearchCommand), typeof(ICommand), typeof(BaseSearchBar));

        public new ICommand SearchCommand
        {
            get => (ICommand) GetValue(SearchCommandProperty);
            set => SetValue(SearchCommandProperty, value);
        }

        public static readonly BindableProperty CancelSearchCommandProperty =
            BindableProperty.Create(nameof(CancelSearchCommand), typeof(ICommand), typeof(BaseSearchBar));

        public ICommand CancelSearchCommand
        {
            get => (ICommand) GetValue(CancelSearchCommandProperty);
            set => SetValue(CancelSearchCommandProperty, value);
        }

        public static readonly BindableProperty FocusedEventCommandProperty =
            BindableProperty.Create(nameof(FocusedEventCommand), typeof(ICommand), typeof(BaseSearchBar));

        /// <summary>
        /// Runs with true when the bar gets focus and with false when it loses it.
        /// </summary>
        public ICommand FocusedEventCommand
        {
            get => (ICommand) GetValue(FocusedEventCommandProperty);
            set => SetValue(FocusedEventCommandProperty, value);
        }

        public static readonly BindableProperty IsTriggerSearchOnTextChangeProperty =
            BindableProperty.Create(nameof(IsTriggerSearchOnTextChange), typeof(bool), typeof(BaseSearchBar), false);

        public bool IsTriggerSearchOnTextChange
        {
            get => (bool) GetValue(IsTriggerSearchOnTextChangeProperty);
            set => SetValue(IsTriggerSearchOnTextChangeProperty, value);
        }

        public static readonly BindableProperty DebounceProperty =
            BindableProperty.Create(nameof(Debounce), typeof(int), typeof(BaseSearchBar), 500);

        /// <summary>
        /// Milliseconds of quiet typing before a text change runs the search; 0 searches at once.
        /// </summary>
        public int Debounce
        {
            get => (int) GetValue(DebounceProperty);
            set => SetValue(DebounceProperty, value);
        }

        public static readonly BindableProperty BarColorProperty =
            BindableProperty.Create(nameof(BarColor), typeof(Color), typeof(BaseSearchBar), Color.Default);

        public Color BarColor
        {
            get => (Color) GetValue(BarColorProperty);
            set => SetValue(BarColorProperty, value);
        }

        public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(BaseSearchBar), default(Thickness));

        /// <summary>
        /// Space around the bar inside its bounds; the platform renderer applies it.
        /// </summary>
        public Thickness Padding
        {
            get => (Thickness) GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }

        #endregion

        #region -- Private helpers --

        private async void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            SearchText = e.NewTextValue;

            // Cancels before the empty-text check, so clearing the text also drops a search still
            // waiting on an older text.
            _debounceTokenSource?.Cancel();

            // Only a change from some text to none counts as clearing; an empty-to-empty change
            // does not fire the cancel command again.
            if (string.IsNullOrEmpty(e.NewTextValue) && !string.IsNullOrEmpty(e.OldTextValue))
            {
                ExecuteCommand(CancelSearchCommand, null);
            }

            if (!IsTriggerSearchOnTextChange)
            {
                return;
            }

            // The local copy ties this call to its own token, because the field may already hold a
            // newer source when the wait ends.
            var tokenSource = _debounceTokenSource = new CancellationTokenSource();
            if (Debounce > 0)
            {
                try
                {
                    // Example with the default 500: typing "a" and then "ab" within 500 ms cancels
                    // the first wait, which returns here, and only "ab" is searched.
                    await Task.Delay(Debounce, tokenSource.Token);
                }
                catch (TaskCanceledException)
                {
                    return;
                }
            }

            // With Debounce at 0 or below there is no wait and this check passes at once. After
            // clearing, the empty text is also searched once the wait ends.
            if (!tokenSource.IsCancellationRequested)
            {
                ExecuteSearch(e.NewTextValue);
            }
        }

        private void ExecuteSearch(string text)
            => ExecuteCommand(SearchCommand, text);

        private static void ExecuteCommand(ICommand command, object parameter)
        {
            if (command?.CanExecute(parameter) == true)
            {
                command.Execute(parameter);
            }
        }

        #endregion
    }
}
