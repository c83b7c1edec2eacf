/*
 * Wraps a BaseEntry with a title, an underline and an error line, keeping the entry's text in step
 * with the two-way Value. Each TextChanged event can reformat the text through ApplyMask. If the
 * result differs from the entry, it is written back and the handler returns, so Value is set by
 * the next TextChanged that this write raises. Title, HasUnderline and ValidationError refresh the
 * labels and underline through UpdateView, while Placeholder, Keyboard and MaxLength are forwarded
 * straight to the entry.
 */
using System.Linq;
using System.Text;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled text field with an underline and a validation error line. Value is two-way; with a Mask
    /// ('X' stands for one typed character) the typed text is formatted into the mask.
    /// </summary>
    public class SuperEntryFieldView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly BaseEntry _entry;
        private readonly BoxView _underline;
        private readonly Label _errorLabel;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(SuperEntryFieldView),
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b).UpdateView());

        /// <summary>
        /// A Value set from the source goes into the entry, whose TextChanged masks it, so unmasked
        /// source text comes back through Value in masked form.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(
            nameof(Value), typeof(string), typeof(SuperEntryFieldView), defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b)._entry.Text = (string)n);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(SuperEntryFieldView),
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b)._entry.Placeholder = (string)n);

        public static readonly BindableProperty HasUnderlineProperty = BindableProperty.Create(
            nameof(HasUnderline), typeof(bool), typeof(SuperEntryFieldView), true,
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b).UpdateView());

        /// <summary>
        /// The default Keyboard and MaxLength are never forwarded, since defaults raise no
        /// callback; the entry keeps its own until these are set.
        /// </summary>
        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(
            nameof(Keyboard), typeof(Keyboard), typeof(SuperEntryFieldView), Keyboard.Default,
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b)._entry.Keyboard = (Keyboard)n);

        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(
            nameof(MaxLength), typeof(int), typeof(SuperEntryFieldView), int.MaxValue,
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b)._entry.MaxLength = (int)n);

        /// <summary>
        /// No callback here, so changing Mask does not reformat the current text; the new mask
        /// applies from the next TextChanged.
        /// </summary>
        public static readonly BindableProperty MaskProperty = BindableProperty.Create(
            nameof(Mask), typeof(string), typeof(SuperEntryFieldView));

        public static readonly BindableProperty ValidationErrorProperty = BindableProperty.Create(
            nameof(ValidationError), typeof(string), typeof(SuperEntryFieldView),
            propertyChanged: (b, o, n) => ((SuperEntryFieldView)b).UpdateView());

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

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set => SetValue(MaxLengthProperty, value);
        }

        public string Mask
        {
            get => (string)GetValue(MaskProperty);
            set => SetValue(MaskProperty, value);
        }

        public string ValidationError
        {
            get => (string)GetValue(ValidationErrorProperty);
            set => SetValue(ValidationErrorProperty, value);
        }

        #endregion

        public SuperEntryFieldView()
        {
            _titleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _entry = new BaseEntry { FontSize = AppFontSize.Body, TextColor = AppColor.Navy, PlaceholderColor = AppColor.CloudyBlue };
            _underline = new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue };
            _errorLabel = new Label { FontSize = AppFontSize.Small, TextColor = AppColor.LightishRed };
            _entry.TextChanged += (sender, args) =>
            {
                var text = string.IsNullOrEmpty(Mask) ? args.NewTextValue : ApplyMask(args.NewTextValue, Mask);
                // The write below raises TextChanged again, and that pass sets Value, so Value
                // only receives text that masking left unchanged.
                if (text != _entry.Text)
                {
                    _entry.Text = text;
                    return;
                }

                Value = text;
            };

            Content = new StackLayout { Spacing = 4, Children = { _titleLabel, _entry, _underline, _errorLabel } };
            UpdateView();
        }

        #region -- Private helpers --

        private void UpdateView()
        {
            _titleLabel.Text = Title;
            _titleLabel.IsVisible = !string.IsNullOrEmpty(Title);
            _underline.IsVisible = HasUnderline;
            // With an error the underline turns red, but only if HasUnderline keeps it visible;
            // the error label shows either way.
            _underline.Color = string.IsNullOrEmpty(ValidationError) ? AppColor.PaleBlue : AppColor.LightishRed;
            _errorLabel.Text = ValidationError;
            _errorLabel.IsVisible = !string.IsNullOrEmpty(ValidationError);
        }

        private static string ApplyMask(string text, string mask)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            // The fixed start of the mask (e.g. "+7(") is not counted as typed characters.
            var prefix = new string(mask.TakeWhile(c => c != 'X').ToArray());
            // If the text no longer starts with the prefix, the whole text counts as typed.
            var typed = text.StartsWith(prefix) ? text.Substring(prefix.Length) : text;
            // Punctuation, spaces and symbols are dropped, so only letters and digits fill the X
            // slots.
            var chars = typed.Where(char.IsLetterOrDigit).ToList();
            // Example: the text "+7(" alone leaves nothing typed and returns empty, so erasing
            // back into the prefix clears the field.
            if (chars.Count == 0)
                return string.Empty;

            var result = new StringBuilder();
            var index = 0;
            // Literals are copied until the typed characters run out. Example with mask
            // "+7(XXX)XXX": text "+7(12345" gives typed 1,2,3,4,5 and the result "+7(123)45". With
            // three characters the loop stops at ')' and gives "+7(123". Characters beyond the
            // mask's X count are dropped.
            foreach (var maskChar in mask)
            {
                if (index >= chars.Count)
                    break;
                result.Append(maskChar == 'X' ? chars[index++] : maskChar);
            }

            return result.ToString();
        }

        #endregion
    }
}
