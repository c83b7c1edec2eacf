/*
 * Backs a picker control that shows two selectable lists, a main one and an additional one, and
 * keeps each list's selected index and selected item in step. Setting either value fires its
 * change callback, which works out and sets the other. The bindable property system fires no
 * further callback once the value it is given equals the current one, so the round trip ends. The
 * two lists share no state. SelectCommand and SelectAdditionalCommand, built in the constructor,
 * feed a tapped item into each list's selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace SoltaRia.ViewControls.Extended
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ExtendedPickerView : ContentView
	{
		public static readonly BindableProperty ItemsProperty =
			BindableProperty.Create(
				nameof(Items),
				typeof(IReadOnlyCollection<object>),
				typeof(ExtendedPickerView),
				default(IReadOnlyCollection<object>),
				defaultBindingMode: BindingMode.OneWay);

		/// <summary>
		/// Defaults to -1, meaning nothing is selected; each change looks the matching item up in
		/// Items.
		/// </summary>
		public static readonly BindableProperty SelectedIndexProperty =
			BindableProperty.Create(
				nameof(SelectedIndex),
				typeof(int),
				typeof(ExtendedPickerView),
				-1,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: (bindable, _, _) => ((ExtendedPickerView)bindable).SelectItem());

		/// <summary>
		/// Two-way, so a pick made in the view flows back to the bound source; each change looks
		/// the matching index up in Items.
		/// </summary>
		public static readonly BindableProperty SelectedItemProperty =
			BindableProperty.Create(
				nameof(SelectedItem),
				typeof(object),
				typeof(ExtendedPickerView),
				default,
				defaultBindingMode: BindingMode.TwoWay,
				propertyChanged: (bindable, _, _) => ((ExtendedPickerView)bindable).SelectIndex());

		public static readonly BindableProperty AdditionalItemsProperty =
			BindableProperty.Create(
				nameof(AdditionalItems),
				typeof(IReadOnlyCollection<object>),
				typeof(ExtendedPickerView),
				default(IReadOnlyCollection<object>),
				defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty AdditionalSelectedIndexProperty =
			BindableProperty.Create(
				nameof(AdditionalSelectedIndex),
				typeof(int),
				typeof(ExtendedPickerView),
				-1,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: (bindable, _, _) => ((ExtendedPickerView)bindable).SelectAdditionalItem());

		public static readonly BindableProperty AdditionalSelectedItemProperty =
			BindableProperty.Create(
				nameof(AdditionalSelectedItem),
				typeof(object),
				typeof(ExtendedPickerView),
				default,
				defaultBindingMode: BindingMode.TwoWay,
				propertyChanged: (bindable, _, _) => ((ExtendedPickerView)bindable).SelectAdditionalIndex());

		public static readonly BindableProperty SelectedTextColorProperty =
			BindableProperty.Create(
				nameof(SelectedTextColor),
				typeof(Color),
				typeof(ExtendedPickerView),
				AppColor.BlackPearl,
				defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty SelectedBackgroundColorProperty =
			BindableProperty.Create(
				nameof(SelectedBackgroundColor),
				typeof(Color),
				typeof(ExtendedPickerView),
				AppColor.PaleGray,
				defaultBindingMode: BindingMode.OneWay);

		public ICommand SelectCommand { get; }

		public ICommand SelectAdditionalCommand { get; }

		public ExtendedPickerView()
		{
			// The commands are assigned before InitializeComponent because these get-only
			// properties raise no change notice, so bindings made while the XAML loads must find
			// them already set.
			SelectCommand = new Command<object>((item) => SelectedItem = item);
			SelectAdditionalCommand = new Command<object>((item) => AdditionalSelectedItem = item);

			InitializeComponent();
		}

		public IReadOnlyCollection<object>? Items
		{
			get => (IReadOnlyCollection<object>?)GetValue(ItemsProperty);
			set => SetValue(ItemsProperty, value);
		}

		public int SelectedIndex
		{
			get => (int)GetValue(SelectedIndexProperty);
			set => SetValue(SelectedIndexProperty, value);
		}

		public object? SelectedItem
		{
			get => GetValue(SelectedItemProperty);
			set => SetValue(SelectedItemProperty, value);
		}

		public IReadOnlyCollection<object>? AdditionalItems
		{
			get => (IReadOnlyCollection<object>?)GetValue(AdditionalItemsProperty);
			set => SetValue(AdditionalItemsProperty, value);
		}

		public int AdditionalSelectedIndex
		{
			get => (int)GetValue(AdditionalSelectedIndexProperty);
			set => SetValue(AdditionalSelectedIndexProperty, value);
		}

		public object? AdditionalSelectedItem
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

		private void SelectItem()
		{
			// A null Items or an index outside the list, such as 5 for three items or the default
			// -1, yields null and so clears the selected item.
			SelectedItem = Items?.ElementAtOrDefault(SelectedIndex);
		}

		private void SelectIndex()
		{
			// IndexOf returns the first match, so with duplicates the index snaps to the first
			// copy. For example, setting index 3 where item 3 equals item 1 picks that item, then
			// gives index 1, then the same item again, and the loop stops. An item not found, or a
			// null Items, gives -1, which in turn sets the item to null.
			SelectedIndex = Items?.IndexOf(SelectedItem!) ?? -1;
		}

		private void SelectAdditionalItem()
		{
			// Mirrors SelectItem for the additional list, reading only AdditionalItems and
			// AdditionalSelectedIndex.
			AdditionalSelectedItem = AdditionalItems?.ElementAtOrDefault(AdditionalSelectedIndex);
		}

		private void SelectAdditionalIndex()
		{
			// Follows the same first-match and -1 rules as SelectIndex, applied to
			// AdditionalItems.
			AdditionalSelectedIndex = AdditionalItems?.IndexOf(AdditionalSelectedItem!) ?? -1;
		}
	}
}
