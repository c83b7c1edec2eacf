/*
 * Wraps a BaseEditor and keeps its text and the two-way Value in step in both directions: a Value
 * change is copied into the editor, and each editor TextChanged copies the new text back into
 * Value. Placeholder, AutoSize and MaxHeightRequest are forwarded straight to the editor when they
 * change, while Title and HasUnderline go through UpdateView.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled multi-line text field with an underline. Value is two-way; MaxHeightRequest caps the
    /// editor's height when it grows with its text (AutoSize).
    /// </summary>
    public class SuperEditorView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly BaseEditor _editor;
        private readonly BoxView _underline;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(SuperEditorView),
            propertyChanged: (b, o, n) => ((SuperEditorView)b).UpdateView());

        /// <summary>
        /// Two-way by default, so edits reach the bound source without an explicit mode.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(string), typeof(SuperEditorView), defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SuperEditorView)b)._editor.Text = (string)n);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(SuperEditorView),
            propertyChanged: (b, o, n) => ((SuperEditorView)b)._editor.Placeholder = (string)n);

        public static readonly BindableProperty HasUnderlineProperty = BindableProperty.Create(
            nameof(HasUnderline), typeof(bool), typeof(SuperEditorView), true,
            propertyChanged: (b, o, n) => ((SuperEditorView)b).UpdateView());

        /// <summary>
        /// Defaults are not forwarded, since defaults raise no callback; the editor keeps its own
        /// AutoSize and height cap until these are set.
        /// </summary>
        public static readonly BindableProperty AutoSizeProperty = BindableProperty.Create(
            nameof(AutoSize), typeof(EditorAutoSizeOption), typeof(SuperEditorView), EditorAutoSizeOption.Disabled,
            propertyChanged: (b, o, n) => ((SuperEditorView)b)._editor.AutoSize = (EditorAutoSizeOption)n);

        public static readonly BindableProperty MaxHeightRequestProperty = BindableProperty.Create(
            nameof(MaxHeightRequest), typeof(double), typeof(SuperEditorView), 0d,
            propertyChanged: (b, o, n) => ((SuperEditorView)b)._editor.MaxHeightRequest = (double)n);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Value
        {
            get => (string)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public bool HasUnderline
        {
            get => (bool)GetValue(HasUnderlineProperty);
            set => SetValue(HasUnderlineProperty, value);
        }

        public EditorAutoSizeOption AutoSize
        {
            get => (EditorAutoSizeOption)GetValue(AutoSizeProperty);
            set => SetValue(AutoSizeProperty, value);
        }

        public double MaxHeightRequest
        {
            get => (double)GetValue(MaxHeightRequestProperty);
            set => SetValue(MaxHeightRequestProperty, value);
        }

        #endregion

        public SuperEditorView()
        {
            _titleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _editor = new BaseEditor
            {
                FontSize = AppFontSize.Body,
                TextColor = AppColor.Navy,
                PlaceholderColor = AppColor.CloudyBlue,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            _underline = new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue };
            // Typing sets Value, whose callback assigns the same text back to the editor. An equal
            // value raises no further change, so the round trip ends there.
            _editor.TextChanged += (sender, args) => Value = args.NewTextValue;

            Content = new StackLayout { Spacing = 4, Children = { _titleLabel, _editor, _underline } };
            // Defaults raise no callback, so this sets the starting state: with Title unset the
            // title label is hidden and the underline is shown.
            UpdateView();
        }

        /// <summary>
        /// Reads the current values rather than the changed one, so a change to either Title or
        /// HasUnderline refreshes both.
        /// </summary>
        private void UpdateView()
        {
            _titleLabel.Text = Title;
            _titleLabel.IsVisible = !string.IsNullOrEmpty(Title);
            _underline.IsVisible = HasUnderline;
        }
    }
}
