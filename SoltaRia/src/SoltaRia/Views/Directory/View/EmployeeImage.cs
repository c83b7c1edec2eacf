/*
 * Shows a round 44-by-44 photo by placing an AspectFill Image inside a clipped Frame. Changing
 * either Source or EmployeeLogin calls UpdateSource, which picks the explicit Source first, then a
 * URL built from the login, then a silhouette placeholder. The constructor calls it once, so the
 * placeholder shows while neither is set. The shadow, padding and background-colour properties
 * pass their value straight to the frame. OnSizeAllocated recomputes the rounding on every layout
 * pass.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace SoltaRia.Views.Directory.View
{
    /// <summary>
    /// Round employee photo: the given Source, or, without one, the directory photo of EmployeeLogin.
    /// </summary>
    public class EmployeeImage : ContentView
    {
        #region -- Bindable properties --

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(
            nameof(Source), typeof(ImageSource), typeof(EmployeeImage),
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeImage)bindable).UpdateSource());

        public static readonly BindableProperty EmployeeLoginProperty = BindableProperty.Create(
            nameof(EmployeeLogin), typeof(string), typeof(EmployeeImage),
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeImage)bindable).UpdateSource());

        /// <summary>
        /// These three callbacks only copy the new value to _frame. The frame is built with the
        /// same defaults (no shadow, zero padding, transparent), so a property left unset matches
        /// what is shown.
        /// </summary>
        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(
            nameof(HasShadow), typeof(bool), typeof(EmployeeImage), false,
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeImage)bindable)._frame.HasShadow = (bool)newValue);

        public static readonly BindableProperty ImagePaddingProperty = BindableProperty.Create(
            nameof(ImagePadding), typeof(Thickness), typeof(EmployeeImage), default(Thickness),
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeImage)bindable)._frame.Padding = (Thickness)newValue);

        public static readonly BindableProperty ImageBackgroundColorProperty = BindableProperty.Create(
            nameof(ImageBackgroundColor), typeof(Color), typeof(EmployeeImage), Color.Transparent,
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeImage)bindable)._frame.BackgroundColor = (Color)newValue);

        public ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public string EmployeeLogin
        {
            get => (string)GetValue(EmployeeLoginProperty);
            set => SetValue(EmployeeLoginProperty, value);
        }

        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }

        public Thickness ImagePadding
        {
            get => (Thickness)GetValue(ImagePaddingProperty);
            set => SetValue(ImagePaddingProperty, value);
        }

        /// <summary>
        /// Colour of the round background behind the picture (seen around it when ImagePadding is set).
        /// </summary>
        public Color ImageBackgroundColor
        {
            get => (Color)GetValue(ImageBackgroundColorProperty);
            set => SetValue(ImageBackgroundColorProperty, value);
        }

        #endregion

        private readonly Image _image;
        private readonly Frame _frame;

        public EmployeeImage()
        {
            // Default size only; a parent can override it, as MiniEmployeeAvatarView does with 48.
            WidthRequest = 44;
            HeightRequest = 44;

            _image = new Image { Aspect = Aspect.AspectFill };
            _frame = new Frame
            {
                Padding = 0,
                HasShadow = false,
                IsClippedToBounds = true,
                BackgroundColor = Color.Transparent,
                Content = _image
            };

            Content = _frame;
            UpdateSource();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Keeps the photo round whatever size the page gives it.
            var size = Math.Min(width, height);
            // Skips the passes where width or height is still 0 or negative, which would otherwise
            // give a zero or negative corner radius.
            if (size > 0)
            {
                // Uses the shorter side, so a 44-by-44 box gets radius 22 and a round frame, while
                // a 60-by-44 box also gets 22.
                _frame.CornerRadius = (float)(size / 2);
                // Clips the image itself to an ellipse around its centre, with radii of half its
                // width and half its height; a 44-by-44 image gets radii of 22.
                _image.Clip = new EllipseGeometry(new Point(_image.Width / 2, _image.Height / 2), _image.Width / 2, _image.Height / 2);
            }
        }

        private void UpdateSource()
        {
            // An explicit Source wins even when a login is set. A null, empty or whitespace login
            // falls back to the bundled silhouette. Otherwise the URL is the Config.GetApi() base
            // followed directly by directory/users/images/ and the login, so login abc gives
            // {base}directory/users/images/abc. The base therefore has to end with a slash.
            _image.Source = Source
                ?? (string.IsNullOrWhiteSpace(EmployeeLogin)
                    ? AppPNGImage.IcEmojiBustInSilhouette
                    : ImageSource.FromUri(new Uri($"{Config.GetApi()}directory/users/images/{EmployeeLogin}")));
        }
    }
}
