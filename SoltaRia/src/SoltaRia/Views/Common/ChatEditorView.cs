/*
 * Builds a chat input row from an auto-growing editor, a clear icon and a send icon placed side by
 * side. Text flows both ways: edits in the editor update the bindable Text, and outside changes to
 * Text are pushed back into the editor. Each icon looks up its command only when tapped and runs
 * it if CanExecute(null) allows. UpdateView keeps the tints and the clear icon's visibility in
 * step. It runs again whenever Text, ClearMessageCommand, IsButtonEnabled or
 * ActiveSendMessageIconColor changes, and once at the end of construction.
 */
using System.Windows.Input;
using SoltaRia.ViewControls.Extended;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A message input line: a growing editor bound two-way to Text, a send icon that runs
    /// SendMessageCommand while IsButtonEnabled (tinted ActiveSendMessageIconColor then, grey otherwise),
    /// and, with ClearMessageCommand and some text, a clear icon that runs it.
    /// </summary>
    public class ChatEditorView : ContentView
    {
        /// <summary>
        /// The editor is where typed text originates; its TextChanged handler feeds the bindable
        /// Text.
        /// </summary>
        private readonly BaseEditor _editor;
        private readonly ExtendedSvgCachedImage _sendIcon;
        private readonly ExtendedSvgCachedImage _clearIcon;

        #region -- Bindable properties --

        /// <summary>
        /// Two-way by default so typed text reaches the bound view model. Setting a bindable
        /// property to the value it already holds raises no further change, so the editor to Text
        /// to editor round trip ends after one pass.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(ChatEditorView), defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (b, o, n) =>
            {
                var view = (ChatEditorView)b;
                view._editor.Text = (string)n;
                // UpdateView runs again because the clear icon is shown only while Text is
                // non-empty.
                view.UpdateView();
            });

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(ChatEditorView),
            propertyChanged: (b, o, n) => ((ChatEditorView)b)._editor.Placeholder = (string)n);

        /// <summary>
        /// No change callback is needed, because the send icon reads this command when tapped and a
        /// new command takes effect without rewiring.
        /// </summary>
        public static readonly BindableProperty SendMessageCommandProperty = BindableProperty.Create(
            nameof(SendMessageCommand), typeof(ICommand), typeof(ChatEditorView));

        public static readonly BindableProperty ClearMessageCommandProperty = BindableProperty.Create(
            nameof(ClearMessageCommand), typeof(ICommand), typeof(ChatEditorView),
            propertyChanged: (b, o, n) => ((ChatEditorView)b).UpdateView());

        /// <summary>
        /// Defaults to true, so the send icon starts active and tinted with
        /// ActiveSendMessageIconColor.
        /// </summary>
        public static readonly BindableProperty IsButtonEnabledProperty = BindableProperty.Create(
            nameof(IsButtonEnabled), typeof(bool), typeof(ChatEditorView), true,
            propertyChanged: (b, o, n) => ((ChatEditorView)b).UpdateView());

        public static readonly BindableProperty ActiveSendMessageIconColorProperty = BindableProperty.Create(
            nameof(ActiveSendMessageIconColor), typeof(Color), typeof(ChatEditorView), AppColor.Blue,
            propertyChanged: (b, o, n) => ((ChatEditorView)b).UpdateView());

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public ICommand SendMessageCommand
        {
            get => (ICommand)GetValue(SendMessageCommandProperty);
            set => SetValue(SendMessageCommandProperty, value);
        }

        public ICommand ClearMessageCommand
        {
            get => (ICommand)GetValue(ClearMessageCommandProperty);
            set => SetValue(ClearMessageCommandProperty, value);
        }

        public bool IsButtonEnabled
        {
            get => (bool)GetValue(IsButtonEnabledProperty);
            set => SetValue(IsButtonEnabledProperty, value);
        }

        public Color ActiveSendMessageIconColor
        {
            get => (Color)GetValue(ActiveSendMessageIconColorProperty);
            set => SetValue(ActiveSendMessageIconColorProperty, value);
        }

        #endregion

        public ChatEditorView()
        {
            // TextChanges auto-sizing lets the editor grow with its content, up to 120 units high.
            _editor = new BaseEditor
            {
                AutoSize = EditorAutoSizeOption.TextChanges,
                MaxHeightRequest = 120,
                FontSize = AppFontSize.Body,
                TextColor = AppColor.Navy,
                PlaceholderColor = AppColor.BlueGray,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            _editor.TextChanged += (sender, args) => Text = args.NewTextValue;
            _clearIcon = CreateIcon(AppSvgImage.IcClose, () => ClearMessageCommand);
            // The lambda runs on each tap. With IsButtonEnabled false it yields null, so the tap
            // does nothing even if SendMessageCommand could execute.
            _sendIcon = CreateIcon(AppSvgImage.IcSendOutline, () => IsButtonEnabled ? SendMessageCommand : null);

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 8,
                Children = { _editor, _clearIcon, _sendIcon }
            };
            // Runs only after all three controls exist, since UpdateView touches both icons. With
            // default values the send icon gets the blue active tint, and the clear icon is hidden
            // because Text is null.
            UpdateView();
        }

        #region -- Private helpers --

        /// <summary>
        /// Shared factory for both icons. It takes a Func rather than an ICommand so that the
        /// command lookup waits until the tap, and changes to bindable properties made after
        /// construction are honoured.
        /// </summary>
        private static ExtendedSvgCachedImage CreateIcon(ImageSource source, System.Func<ICommand> getCommand)
        {
            // End alignment with a 10-unit bottom margin keeps the icon at the bottom of the row
            // as the editor grows taller.
            var icon = new ExtendedSvgCachedImage
            {
                Source = source,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 0, 10)
            };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) =>
            {
                var command = getCommand();
                // CanExecute gets a null parameter, the same one later passed to Execute. A null
                // command or a false answer turns the tap into a no-op.
                if (command?.CanExecute(null) == true)
                    command.Execute(null);
            };
            icon.GestureRecognizers.Add(tap);
            return icon;
        }

        private void UpdateView()
        {
            // Example: IsButtonEnabled false gives CloudyBlue, whatever ActiveSendMessageIconColor
            // holds.
            _sendIcon.TintColor = IsButtonEnabled ? ActiveSendMessageIconColor : AppColor.CloudyBlue;
            _clearIcon.TintColor = AppColor.BlueGray;
            // Example: with a ClearMessageCommand set, Text "" hides the icon and Text "hi" shows
            // it.
            _clearIcon.IsVisible = ClearMessageCommand != null && !string.IsNullOrEmpty(Text);
        }

        #endregion
    }
}
