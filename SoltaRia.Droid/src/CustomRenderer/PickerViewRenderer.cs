/*
 * Shows the items of a PickerView as a native NumberPicker wheel and keeps SelectedIndex in sync
 * in both directions. The wheel's ValueChanged event writes the wheel position back to
 * SelectedIndex, and element property changes push items, selection and colors to the wheel.
 * UpdateItems always ends by calling UpdateSelection, so the wheel's range, its labels and its
 * position are set in that order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Widget;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class PickerViewRenderer : ViewRenderer<PickerView, NumberPicker>
    {
        private bool _isDisposed;

        public PickerViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<PickerView> e)
        {
            // When the element is removed, only the base handling runs. The native wheel and its
            // ValueChanged subscription stay in place until Dispose.
            if (e.NewElement == null)
            {
                base.OnElementChanged(e);
                return;
            }

            // Control is null only on the first element, so the wheel is created and ValueChanged
            // is subscribed once, even if the element is replaced later.
            if (Control == null)
            {
                SetNativeControl(CreateNativeControl());
                // A minimum of 0 makes the wheel value equal to an index into Items, which lets
                // ValueChanged and UpdateSelection pass the value across unchanged.
                Control.MinValue = 0;
                Control.WrapSelectorWheel = false;
                Control.DividerPadding = 0;
                Control.SelectionDividerHeight = 0;
                Control.ShowDividers = ShowDividers.None;

                Control.ValueChanged += ValueChanged;
            }

            UpdateItems();
            UpdateSelectedTextColor();
            UpdateSelectedBackgroundColor();

            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(PickerView.Items):
                    UpdateItems();
                    break;
                case nameof(PickerView.SelectedIndex):
                    UpdateSelection();
                    break;
                case nameof(PickerView.SelectedTextColor):
                    UpdateSelectedTextColor();
                    break;
                case nameof(PickerView.SelectedBackgroundColor):
                    UpdateSelectedBackgroundColor();
                    break;
            }
        }

        protected override NumberPicker CreateNativeControl() => new NumberPicker(Context);

        protected override void Dispose(bool disposing)
        {
            if (_isDisposed)
            {
                return;
            }

            // As in the calendar renderer, a call with disposing false leaves _isDisposed false,
            // so a later disposing call still unsubscribes.
            _isDisposed = disposing;

            if (_isDisposed && Control != null)
            {
                Control.ValueChanged -= ValueChanged;
            }

            base.Dispose(disposing);

            // The native control is disposed only after base.Dispose has run, and only on a
            // disposing call.
            if (_isDisposed)
            {
                Control?.Dispose();
            }
        }

        private void UpdateItems()
        {
            if (Element == null || Control == null)
            {
                return;
            }

            // The range is 0 to Count - 1. For example, 3 items give MaxValue 2, while an empty or
            // null list gives MaxValue 0 rather than -1.
            Control.MaxValue = Math.Max((Element.Items?.Count ?? 0) - 1, 0);

            // Display values are updated after MaxValue; null items show as null strings and an
            // empty or null list shows one blank entry to match the single-value range.
            var displayedValues = Element.Items?.Select(item => item?.ToString()).ToArray() ?? Array.Empty<string>();
            Control.SetDisplayedValues(displayedValues.Length > 0 ? displayedValues : new[] { string.Empty });

            UpdateSelection();
        }

        private void UpdateSelection()
        {
            if (Element == null || Control == null)
            {
                return;
            }

            // With no items, SelectedIndex becomes -1 and the wheel value is left as it was.
            if (Element.Items?.Any() != true)
            {
                Element.SetValueFromRenderer(PickerView.SelectedIndexProperty, -1);
                return;
            }

            // An index past the end or below zero is reset to 0. For example, SelectedIndex 5 with
            // 3 items, or SelectedIndex -1 with any items, both become 0.
            if (Element.Items.Count < Element.SelectedIndex + 1 || Element.SelectedIndex < 0)
            {
                Element.SetValueFromRenderer(PickerView.SelectedIndexProperty, 0);
            }

            // SelectedIndex is read after any reset above, so the wheel shows the corrected index.
            Control.Value = Element.SelectedIndex;
        }

        private void UpdateSelectedTextColor()
        {
            if (Element == null || Control == null)
            {
                return;
            }

            Control.SetTextColor(Element.SelectedTextColor.ToAndroid());
        }

        private void UpdateSelectedBackgroundColor()
        {
            if (Element == null || Control == null)
            {
                return;
            }

            Control.SetBackgroundColor(Element.SelectedBackgroundColor.ToAndroid());
        }

        private void ValueChanged(object sender, NumberPicker.ValueChangeEventArgs e)
        {
            if (Element == null || Control == null)
            {
                return;
            }

            // NewVal is the wheel position, which equals the item index because MinValue is 0.
            Element.SetValueFromRenderer(PickerView.SelectedIndexProperty, e.NewVal);
        }
    }
}
