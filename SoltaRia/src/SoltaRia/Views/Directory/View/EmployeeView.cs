/*
 * Builds an employee row in code: a 40-pixel round photo, name and job labels in a star-width
 * column, an optional auto-width view on the right, and a divider below. Setting EmployeeLogin,
 * directly or through the constructor's binding to the context's Login, runs OnLoginChanged. That
 * method hands the login to both EmployeeLabel instances, set to Name and Job, and sets the photo
 * URL. The tap command and parameter come from this view's own properties, not from the item
 * context.
 */
using System;
using System.Windows.Input;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace SoltaRia.Views.Directory.View
{
    /// <summary>
    /// Employee row: photo, full name and job loaded by login, optional extra content on the right
    /// and a divider below. A tap runs TapCommand with TapCommandParameter.
    /// </summary>
    public class EmployeeView : ContentView
    {
        #region -- Bindable properties --

        /// <summary>
        /// The callback runs only when the value actually changes, so binding the same login again
        /// does not reload the labels or the photo.
        /// </summary>
        public static readonly BindableProperty EmployeeLoginProperty = BindableProperty.Create(
            nameof(EmployeeLogin), typeof(string), typeof(EmployeeView),
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeView)bindable).OnLoginChanged());

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(EmployeeView));

        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(
            nameof(TapCommandParameter), typeof(object), typeof(EmployeeView));

        /// <summary>
        /// Defaults to true, the same as a BoxView's own visibility, so the callback only has an
        /// effect when a page hides the divider.
        /// </summary>
        public static readonly BindableProperty IsDividerVisibleProperty = BindableProperty.Create(
            nameof(IsDividerVisible), typeof(bool), typeof(EmployeeView), true,
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeView)bindable)._divider.IsVisible = (bool)newValue);

        /// <summary>
        /// Setting null empties the right-hand ContentView, and its Auto column then takes no
        /// width.
        /// </summary>
        public static readonly BindableProperty AdditionalContentProperty = BindableProperty.Create(
            nameof(AdditionalContent), typeof(Xamarin.Forms.View), typeof(EmployeeView),
            propertyChanged: (bindable, oldValue, newValue) => ((EmployeeView)bindable)._additionalContent.Content = newValue as Xamarin.Forms.View);

        public string EmployeeLogin
        {
            get => (string)GetValue(EmployeeLoginProperty);
            set => SetValue(EmployeeLoginProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            get => GetValue(TapCommandParameterProperty);
            set => SetValue(TapCommandParameterProperty, value);
        }

        public bool IsDividerVisible
        {
            get => (bool)GetValue(IsDividerVisibleProperty);
            set => SetValue(IsDividerVisibleProperty, value);
        }

        public Xamarin.Forms.View AdditionalContent
        {
            get => (Xamarin.Forms.View)GetValue(AdditionalContentProperty);
            set => SetValue(AdditionalContentProperty, value);
        }

        #endregion

        private readonly Image _photo;
        private readonly EmployeeLabel _nameLabel;
        private readonly EmployeeLabel _jobLabel;
        private readonly ContentView _additionalContent;
        private readonly BoxView _divider;

        public EmployeeView()
        {
            // The clip ellipse, centred at (20,20) with radius 20, fits only the fixed 40-by-40
            // request. Unlike EmployeeImage, it is not recomputed on resize.
            _photo = new Image
            {
                WidthRequest = 40,
                HeightRequest = 40,
                Aspect = Aspect.AspectFill,
                VerticalOptions = LayoutOptions.Center,
                Clip = new EllipseGeometry(new Point(20, 20), 20, 20)
            };

            _nameLabel = new EmployeeLabel
            {
                EmployeeProperty = EmployeeProperty.Name,
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Body,
                LineBreakMode = LineBreakMode.TailTruncation
            };

            _jobLabel = new EmployeeLabel
            {
                EmployeeProperty = EmployeeProperty.Job,
                TextColor = AppColor.BlueGray,
                FontSize = AppFontSize.BodySecondary,
                LineBreakMode = LineBreakMode.TailTruncation
            };

            _additionalContent = new ContentView { VerticalOptions = LayoutOptions.Center };

            _divider = new BoxView { HeightRequest = 1, Color = AppColor.DashedViewColor };

            // The star column takes whatever is left after the 40-pixel photo and the auto-sized
            // extra content. Long names and jobs are therefore truncated at the tail instead of
            // pushing the extra content off the row.
            var grid = new Grid
            {
                ColumnSpacing = 12,
                Padding = new Thickness(0, 8),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 40 },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            grid.Children.Add(_photo, 0, 0);
            grid.Children.Add(new StackLayout
            {
                Spacing = 2,
                VerticalOptions = LayoutOptions.Center,
                Children = { _nameLabel, _jobLabel }
            }, 1, 0);
            grid.Children.Add(_additionalContent, 2, 0);

            var tap = new TapGestureRecognizer();
            // Both bindings use source: this, so they read this view's TapCommand and
            // TapCommandParameter rather than the BindingContext. A page can therefore bind the
            // command to its own view model while the row's context is the item.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TapCommand), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(TapCommandParameter), source: this));
            // The recognizer is on the grid only, so taps on the divider below run nothing.
            grid.GestureRecognizers.Add(tap);

            Content = new StackLayout { Spacing = 0, Children = { grid, _divider } };

            // Rows of employee items give no login explicitly: it comes from the item itself.
            this.SetBinding(EmployeeLoginProperty, "Login");
        }

        private void OnLoginChanged()
        {
            // Both labels get the same login; which field each shows is chosen by the
            // EmployeeProperty set in the constructor.
            _nameLabel.EmployeeLogin = EmployeeLogin;
            _jobLabel.EmployeeLogin = EmployeeLogin;
            // Follows the same rule as EmployeeImage but without a Source override: a blank login
            // gives the silhouette, and login abc gives {base}directory/users/images/abc.
            _photo.Source = string.IsNullOrWhiteSpace(EmployeeLogin)
                ? AppPNGImage.IcEmojiBustInSilhouette
                : ImageSource.FromUri(new Uri($"{Config.GetApi()}directory/users/images/{EmployeeLogin}"));
        }
    }
}
