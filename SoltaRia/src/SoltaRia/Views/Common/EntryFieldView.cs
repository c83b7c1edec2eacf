/*
 * Wraps a single-line entry above a one-unit underline. The entry's text is mirrored into the
 * two-way bindable Text, and outside changes to Text are written back into the entry.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A one-line text field with an underline; Text is two-way.
    /// </summary>
    public class EntryFieldView : ContentView
    {
        private readonly BaseEntry _entry;

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(EntryFieldView), defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((EntryFieldView)b)._entry.Text = (string)n);

        public EntryFieldView()
        {
            _entry = new BaseEntry { TextColor = AppColor.Navy };
            // Each keystroke updates Text. The resulting write back into the entry carries the
            // same value, so it raises no further change.
            _entry.TextChanged += (sender, args) => Text = args.NewTextValue;

            Content = new StackLayout
            {
                Spacing = 0,
                Children = { _entry, new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue } }
            };
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
