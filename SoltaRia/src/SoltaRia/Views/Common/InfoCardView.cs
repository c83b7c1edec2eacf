/*
 * Shows a dismissible card with an optional 32-unit image, a title, formatted description text and
 * a close icon. Its visibility combines IsShown with a dismissal flag kept in Xamarin.Essentials
 * Preferences under a key built from CardId, so a closed card stays closed across app launches.
 * The static Update callback reapplies the content and that visibility. Every content property
 * shares it, and it is called after construction and after Dismiss. Tapping the card runs
 * TapCommand with a null parameter.
 */
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// A one-time info card (image, title, description) shown while IsShown is true until the user closes
    /// it; the closing is remembered under CardId, so a closed card stays hidden. A tap on the card runs
    /// TapCommand.
    /// </summary>
    public class InfoCardView : ContentView
    {
        /// <summary>
        /// Example: CardId "welcome" maps to the preference key "info_card_dismissed_welcome".
        /// </summary>
        private const string DISMISSED_KEY_PREFIX = "info_card_dismissed_";

        private readonly Image _image;
        private readonly Label _titleLabel;
        private readonly Label _descriptionLabel;

        #region -- Bindable properties --

        /// <summary>
        /// Changing CardId re-runs Update, so a dismissal already stored for the new id hides the
        /// card at once.
        /// </summary>
        public static readonly BindableProperty CardIdProperty = BindableProperty.Create(
            nameof(CardId), typeof(string), typeof(InfoCardView), propertyChanged: Update);

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(InfoCardView), propertyChanged: Update);

        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
            nameof(Description), typeof(FormattedString), typeof(InfoCardView), propertyChanged: Update);

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            nameof(Image), typeof(ImageSource), typeof(InfoCardView), propertyChanged: Update);

        /// <summary>
        /// Defaults to true, so a card is visible unless it was dismissed or the binding turns it
        /// off.
        /// </summary>
        public static readonly BindableProperty IsShownProperty = BindableProperty.Create(
            nameof(IsShown), typeof(bool), typeof(InfoCardView), true, propertyChanged: Update);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(InfoCardView));

        public string CardId
        {
            get => (string)GetValue(CardIdProperty);
            set => SetValue(CardIdProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public FormattedString Description
        {
            get => (FormattedString)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public bool IsShown
        {
            get => (bool)GetValue(IsShownProperty);
            set => SetValue(IsShownProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        #endregion

        public InfoCardView()
        {
            _image = new Image { WidthRequest = 32, HeightRequest = 32, VerticalOptions = LayoutOptions.Start };
            _titleLabel = new Label { FontSize = AppFontSize.Body, FontFamily = AppFontFamily.OBMENOSansMedium, TextColor = AppColor.Navy };
            _descriptionLabel = new Label { TextColor = AppColor.Navy };
            var closeIcon = new Image { Source = AppSvgImage.IcClose, WidthRequest = 20, HeightRequest = 20, VerticalOptions = LayoutOptions.Start };

            // Closing stores the flag and re-runs Update; it does not change IsShown.
            var closeTap = new TapGestureRecognizer();
            closeTap.Tapped += (sender, args) => Dismiss();
            closeIcon.GestureRecognizers.Add(closeTap);
            var cardTap = new TapGestureRecognizer();
            cardTap.Tapped += (sender, args) =>
            {
                // CanExecute and Execute both get null. A missing command or a false answer means
                // the tap is ignored.
                if (TapCommand?.CanExecute(null) == true)
                    TapCommand.Execute(null);
            };

            var texts = new StackLayout { Spacing = 4, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { _titleLabel, _descriptionLabel } };
            Content = new Frame
            {
                HasShadow = false,
                CornerRadius = 16,
                Padding = new Thickness(16),
                BackgroundColor = AppColor.PaleGray,
                GestureRecognizers = { cardTap },
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 12,
                    Children = { _image, texts, closeIcon }
                }
            };
            // Applies the defaults: with no image, the 32-unit image is hidden, and visibility
            // follows IsShown's default of true.
            Update(this, null, null);
        }

        #region -- Private helpers --

        /// <summary>
        /// Without a CardId there is no flag to look up, so the card counts as not dismissed.
        /// Preferences.Get returns the false default when the key was never written.
        /// </summary>
        private bool IsDismissed => !string.IsNullOrEmpty(CardId) && Preferences.Get(DISMISSED_KEY_PREFIX + CardId, false);

        private void Dismiss()
        {
            // With an empty CardId nothing is stored, so the Update that follows leaves the card
            // visible while IsShown is true.
            if (!string.IsNullOrEmpty(CardId))
                Preferences.Set(DISMISSED_KEY_PREFIX + CardId, true);
            Update(this, null, null);
        }

        private static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (InfoCardView)bindable;
            view._image.Source = view.Image;
            view._image.IsVisible = view.Image != null;
            view._titleLabel.Text = view.Title;
            view._descriptionLabel.FormattedText = view.Description;
            // Example: IsShown true with a stored flag hides the card, and IsShown false hides it
            // whatever the flag says. Only IsShown true with no flag shows it.
            view.IsVisible = view.IsShown && !view.IsDismissed;
        }

        #endregion
    }
}
