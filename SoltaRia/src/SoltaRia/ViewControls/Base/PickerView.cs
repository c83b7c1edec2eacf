/*
 * Declares the bindable properties of a picker with a main wheel and an optional second one. Its
 * only shared logic maps SelectedIndex to SelectedItem, so a position set through a binding or a
 * renderer becomes the item at that position in Items. Both selections bind TwoWay by default, so
 * values written here reach the view model.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// The iOS wheel picker with an optional second wheel (AdditionalItems); the platform draws it and
    /// writes the picked items back to SelectedItem and AdditionalSelectedItem.
    /// </summary>
    public class PickerView : View
    {
        #region -- Bindable properties --

        /// <summary>
        /// Items is read here only through Count and ElementAt, so any read-only collection works.
        /// Replacing Items does not re-run the index mapping, because the property has no change
        /// callback.
        /// </summary>
        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(
            nameof(Items), typeof(IReadOnlyCollection<object>), typeof(PickerView));

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem), typeof(object), typeof(PickerView), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Defaults to -1. The change callback runs only when a new value differs from the current
        /// one, so a new picker never maps -1 to an item, and SelectedItem starts as null.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(PickerView), -1, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((PickerView)bindable).OnSelectedIndexChanged((int)newValue));

        public static readonly BindableProperty AdditionalItemsProperty = BindableProperty.Create(
            nameof(AdditionalItems), typeof(IReadOnlyCollection<object>), typeof(PickerView));

        public static readonly BindableProperty AdditionalSelectedItemProperty = BindableProperty.Create(
            nameof(AdditionalSelectedItem), typeof(object), typeof(PickerView), defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(
            nameof(SelectedTextColor), typeof(Color), typeof(PickerView), AppColor.BlackPearl);

        public static readonly BindableProperty SelectedBackgroundColorProperty = BindableProperty.Create(
            nameof(SelectedBackgroundColor), typeof(Color), typeof(PickerView), AppColor.PaleGray);

        public IReadOnlyCollection<object> Items
        {
            get => (IReadOnlyCollection<object>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        /// <summary>
        /// The position of SelectedItem in Items (the Android wheel works with positions); -1 for none.
        /// </summary>
        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public IReadOnlyCollection<object> AdditionalItems
        {
            get => (IReadOnlyCollection<object>)GetValue(AdditionalItemsProperty);
            set => SetValue(AdditionalItemsProperty, value);
        }

        public object AdditionalSelectedItem
        {
            get => GetValue(AdditionalSelectedItemProperty);
            set => SetValue(AdditionalSelectedItemProperty, value);
        }

        public Color SelectedTextColor
        {
            get => (Color)GetValue(SelectedTextColorProperty);
            set => SetValue(SelectedTextColorProperty, value);
        }

        public Color SelectedBackgroundColor
        {
            get => (Color)GetValue(SelectedBackgroundColorProperty);
            set => SetValue(SelectedBackgroundColorProperty, value);
        }

        #endregion

        /// <summary>
        /// Maps a position to its item but never writes a position back, so a change to
        /// SelectedItem does not update SelectedIndex. With Items a, b, c, index 1 sets
        /// SelectedItem to b; index 3, index -1 or a null Items leaves SelectedItem unchanged.
        /// </summary>
        private void OnSelectedIndexChanged(int index)
        {
            if (Items != null && index >= 0 && index < Items.Count)
                SelectedItem = System.Linq.Enumerable.ElementAt(Items, index);
        }
    }
}
