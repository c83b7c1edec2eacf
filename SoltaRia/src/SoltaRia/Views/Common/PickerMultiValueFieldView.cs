/*
 * Shows a titled, tappable field whose body is either a placeholder label or a wrapping row of
 * tags that BindableLayout builds from Values. Title, Placeholder and Values changes all end in
 * the static Update, which reads the current properties and decides which of the two is visible.
 * The constructor calls it once because default values raise no change callback. A Values change
 * also moves a CollectionChanged subscription from the old collection to the new one, so items
 * added or removed later re-run Update without Values being replaced.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using SoltaRia.ViewControls.Extended;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A titled field listing the picked Values as tags (PickerValueDataTemplate), or Placeholder when none
    /// are picked. A tap runs Command with the field's BindingContext (the page view model) as parameter.
    /// </summary>
    public class PickerMultiValueFieldView : ContentView
    {
        private readonly Label _titleLabel;
        private readonly Label _placeholderLabel;
        private readonly FlexLayout _valuesLayout;

        #region -- Bindable properties --

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(PickerMultiValueFieldView), propertyChanged: Update);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(PickerMultiValueFieldView), propertyChanged: Update);

        public static readonly BindableProperty ValuesProperty = BindableProperty.Create(
            nameof(Values), typeof(IEnumerable<string>), typeof(PickerMultiValueFieldView),
            propertyChanged: OnValuesChanged);

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(PickerMultiValueFieldView));

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(PickerMultiValueFieldView));

        /// <summary>
        /// The default DataTemplate is created once, so every view that keeps the default shares
        /// that instance. The callback fires only on a change, which is why the constructor applies
        /// the default template itself.
        /// </summary>
        public static readonly BindableProperty PickerValueDataTemplateProperty = BindableProperty.Create(
            nameof(PickerValueDataTemplate), typeof(DataTemplate), typeof(PickerMultiValueFieldView),
            new DataTemplate(typeof(PickerMultiValueFieldPickedView)),
            propertyChanged: (b, o, n) => BindableLayout.SetItemTemplate(((PickerMultiValueFieldView)b)._valuesLayout, (DataTemplate)n));

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public IEnumerable<string> Values
        {
            get => (IEnumerable<string>)GetValue(ValuesProperty);
            set => SetValue(ValuesProperty, value);
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public DataTemplate PickerValueDataTemplate
        {
            get => (DataTemplate)GetValue(PickerValueDataTemplateProperty);
            set => SetValue(PickerValueDataTemplateProperty, value);
        }

        #endregion

        public PickerMultiValueFieldView()
        {
            _titleLabel = new Label { FontSize = AppFontSize.BodySecondary, TextColor = AppColor.BlueGray };
            _placeholderLabel = new Label { FontSize = AppFontSize.Body, TextColor = AppColor.CloudyBlue };
            _valuesLayout = new FlexLayout { Wrap = FlexWrap.Wrap, Direction = FlexDirection.Row };
            // Without this the tag row would have no item template until PickerValueDataTemplate
            // is set, because the default above raises no callback.
            BindableLayout.SetItemTemplate(_valuesLayout, PickerValueDataTemplate);
            var arrow = new ExtendedSvgCachedImage
            {
                Source = AppSvgImage.IcArrowRight,
                TintColor = AppColor.CloudyBlue,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };

            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) =>
            {
                // Command is read at tap time, and a null Command or a false CanExecute makes the
                // tap do nothing. The parameter is the inherited BindingContext, not the picked
                // values.
                if (Command?.CanExecute(BindingContext) == true)
                    Command.Execute(BindingContext);
            };

            var values = new StackLayout
            {
                Spacing = 4,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { _titleLabel, _placeholderLabel, _valuesLayout }
            };
            Content = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(16, 12),
                        Children = { values, arrow },
                        GestureRecognizers = { tap }
                    },
                    new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue, Margin = new Thickness(16, 0) }
                }
            };
            // Sets the starting state: Values is still null, so the placeholder shows and the tag
            // row is hidden.
            Update(this, null, null);
        }

        #region -- Private helpers --

        /// <summary>
        /// Runs when the Values reference changes, not when its items do. Detaching from the old
        /// collection first keeps a replaced collection from refreshing this view. A value that
        /// does not raise CollectionChanged, such as a plain list, is still shown, but later edits
        /// to it leave the placeholder state unchanged.
        /// </summary>
        private static void OnValuesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (PickerMultiValueFieldView)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= view.OnValuesCollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += view.OnValuesCollectionChanged;

            BindableLayout.SetItemsSource(view._valuesLayout, (IEnumerable)newValue);
            Update(view, null, null);
        }

        /// <summary>
        /// Only the placeholder and tag-row visibility is recomputed here; the tag children
        /// themselves follow the collection through BindableLayout.
        /// </summary>
        private void OnValuesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Update(this, null, null);

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (PickerMultiValueFieldView)bindable;
            // Null and empty both count as no values. Example: an empty collection gives false, so
            // the placeholder is visible and the tags are hidden; after one Add, CollectionChanged
            // reruns this and both flip.
            var hasValues = view.Values?.Any() == true;
            view._titleLabel.Text = view.Title;
            view._placeholderLabel.Text = view.Placeholder;
            view._placeholderLabel.IsVisible = !hasValues;
            view._valuesLayout.IsVisible = hasValues;
        }

        #endregion
    }
}
