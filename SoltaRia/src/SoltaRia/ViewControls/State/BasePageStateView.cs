/*
 * Builds a fixed stack of image, title, description and button in code and fills it from bindable
 * properties. Every property change runs one static Update, which recomputes all four children
 * from the current values. Explicit values win, and the page state supplies the image and title
 * otherwise. The constructor runs Update once, so a view with nothing bound still shows its
 * defaults.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.State
{
    /// <summary>
    /// The view of a page state (no data, no internet, error…): an image, a title, a description and a button.
    /// Title and description are formatted texts (a plain string converts to one span).
    /// Texts and image left unset come from the page state; the button shows only with a command and text.
    /// </summary>
    public class BasePageStateView : ContentView
    {
        /// <summary>
        /// The child controls are created once in the constructor and only their properties change
        /// afterwards; Update relies on them being non-null.
        /// </summary>
        private readonly Image _image;
        private readonly Label _title;
        private readonly Label _description;
        private readonly Button _button;

        #region -- Bindable properties --

        /// <summary>
        /// Every bindable property shares the same Update callback, so a change to any one of them
        /// refreshes all four children together.
        /// </summary>
        public static readonly BindableProperty PageStateProperty = BindableProperty.Create(
            nameof(PageState), typeof(PageStateType), typeof(BasePageStateView), PageStateType.None, propertyChanged: Update);

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            nameof(Image), typeof(ImageSource), typeof(BasePageStateView), propertyChanged: Update);

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(FormattedString), typeof(BasePageStateView), propertyChanged: Update);

        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
            nameof(Description), typeof(FormattedString), typeof(BasePageStateView), propertyChanged: Update);

        public static readonly BindableProperty ButtonTextProperty = BindableProperty.Create(
            nameof(ButtonText), typeof(string), typeof(BasePageStateView), propertyChanged: Update);

        public static readonly BindableProperty ButtonCommandProperty = BindableProperty.Create(
            nameof(ButtonCommand), typeof(ICommand), typeof(BasePageStateView), propertyChanged: Update);

        public static readonly BindableProperty ButtonCommandParameterProperty = BindableProperty.Create(
            nameof(ButtonCommandParameter), typeof(object), typeof(BasePageStateView), propertyChanged: Update);

        public PageStateType PageState
        {
            get => (PageStateType)GetValue(PageStateProperty);
            set => SetValue(PageStateProperty, value);
        }

        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public FormattedString Title
        {
            get => (FormattedString)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public FormattedString Description
        {
            get => (FormattedString)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public string ButtonText
        {
            get => (string)GetValue(ButtonTextProperty);
            set => SetValue(ButtonTextProperty, value);
        }

        public ICommand ButtonCommand
        {
            get => (ICommand)GetValue(ButtonCommandProperty);
            set => SetValue(ButtonCommandProperty, value);
        }

        public object ButtonCommandParameter
        {
            get => GetValue(ButtonCommandParameterProperty);
            set => SetValue(ButtonCommandParameterProperty, value);
        }

        #endregion

        /// <summary>
        /// The children must exist before the first Update runs, which is why the final line of the
        /// constructor calls it.
        /// </summary>
        public BasePageStateView()
        {
            _image = new Image { WidthRequest = 64, HeightRequest = 64, HorizontalOptions = LayoutOptions.Center };
            _title = new Label { FontSize = 18, TextColor = AppColor.Navy, HorizontalTextAlignment = TextAlignment.Center };
            _description = new Label { FontSize = 14, TextColor = AppColor.BattleshipGrey, HorizontalTextAlignment = TextAlignment.Center };
            _button = new Button { TextColor = AppColor.Blue, BackgroundColor = Color.Transparent };
            // The button is wired by hand rather than through Button.Command, and the click does
            // nothing when CanExecute returns false or no command is set.
            _button.Clicked += (s, e) =>
            {
                if (ButtonCommand?.CanExecute(ButtonCommandParameter) == true)
                    ButtonCommand.Execute(ButtonCommandParameter);
            };

            Content = new StackLayout
            {
                Spacing = 12,
                Padding = new Thickness(32, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { _image, _title, _description, _button }
            };
            // Update is called directly here because no property has changed yet, and without this
            // call the children would stay blank.
            Update(this, null, null);
        }

        #region -- Private helpers --

        /// <summary>
        /// It ignores the old and new values and rebuilds every child from the current property
        /// values, so the order in which properties change does not matter.
        /// </summary>
        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (BasePageStateView)bindable;
            // With no explicit Image and a PageState of None, the image source is cleared rather
            // than looked up.
            view._image.Source = view.Image ?? (view.PageState != PageStateType.None ? view.PageState.GetStateImage() : null);
            // The title falls back to the state's description, including for PageState None.
            view._title.FormattedText = view.Title ?? view.PageState.GetStateDescription();
            view._description.FormattedText = view.Description;
            // A null Description gives a null count, and a null compared with 0 yields false, so
            // the label is hidden both for null and for zero spans.
            view._description.IsVisible = view.Description?.Spans.Count > 0;
            // Without ButtonText, the button shows a fixed default label.
            view._button.Text = view.ButtonText ?? "Обновить";
            // Visibility depends on the command alone, because the text always has a value here.
            view._button.IsVisible = view.ButtonCommand != null;
        }

        #endregion
    }
}
