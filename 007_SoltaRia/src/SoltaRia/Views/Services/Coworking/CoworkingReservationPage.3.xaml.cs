using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.Coworking;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Directory.View;
using SoltaRia.Views.Interfaces;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Coworking
{
    public partial class CoworkingReservationPage : BasePage
    {
        public CoworkingReservationPage ()
        {
            InitializeComponent ();
        }

        protected override void OnBindingContextChanged ()
        {
            base.OnBindingContextChanged();

            // Assumes the BindingContext is always a CoworkingReservationViewModel; any other or
            // null context makes this cast yield null and the next line throws. Enabling
            // ValidateCanExecute makes the cancel command re-check whether it can run before
            // executing.
            var coworkingReservationViewModel = BindingContext as CoworkingReservationViewModel;
            ((IInputViewController)coworkingReservationViewModel.CancelReservationCommand).ValidateCanExecute = true;
        }

        /// <summary>
        /// Title badges are display only and carry no tap effect.
        /// </summary>
        private static object CreateTitleBadgeTemplateContent()
        {
            var badge = new BaseBadge();
            var contentView = new ContentView();
            contentView.Padding = new Thickness(0, 4, 8, 4);
            badge.SetBinding(BaseBadge.TextProperty, nameof(TitleDescriptionItemViewModel.Title));
            // Items without a BackgroundColor, or where the binding fails, fall back to
            // DeepSkyBlue so the badge is never left transparent.
            badge.SetBinding(VisualElement.BackgroundColorProperty, new Binding(nameof(TitleDescriptionItemViewModel.BackgroundColor))
            {
                TargetNullValue = AppColor.DeepSkyBlue,
                FallbackValue = AppColor.DeepSkyBlue
            });
            contentView.Content = badge;
            return contentView;
        }

        private static object CreateDescriptionBadgeTemplateContent()
        {
            var badge = new BaseBadge();
            badge.SetValue(TouchEffect.NativeAnimationProperty, true);
            // Only Android gets the white ripple; other platforms keep the effect's default
            // animation color.
            badge.SetValue(TouchEffect.NativeAnimationColorProperty, Device.RuntimePlatform == Device.Android
                ? AppColor.RippleEffectWhite
                : (Color)TouchEffect.NativeAnimationColorProperty.DefaultValue);
            // The badge's own context is the item, so the tap command is taken from the nearest
            // ancestor whose BindingContext is the page view model, and the item itself is passed
            // as the parameter.
            badge.SetBinding(TouchEffect.CommandProperty, new Binding("DescriptionBadgeTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CoworkingReservationViewModel))));
            badge.SetBinding(TouchEffect.CommandParameterProperty, ".");
            badge.SetBinding(BaseBadge.TextProperty, nameof(TitleDescriptionItemViewModel.Title));
            badge.Margin = new Thickness(0, 4, 8, 4);
            badge.BackgroundColor = AppColor.PaleGray;
            badge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);

            // The trigger compares against the string "True", so it fires only when IsExpanded
            // converts to that text; lifting MaxLines to int.MaxValue then shows the whole title,
            // and the badge's normal line limit applies again when it turns false.
            var expandedTrigger = new DataTrigger(typeof(BaseBadge))
            {
                Binding = new Binding("IsExpanded"),
                Value = "True"
            };
            expandedTrigger.Setters.Add(new Setter
            {
                Property = BaseBadge.MaxLinesProperty,
                Value = int.MaxValue
            });
            badge.Triggers.Add(expandedTrigger);
            return badge;
        }

        private static object CreateTitleDescriptionTemplateContent()
        {
            var grid = new Grid();
            grid.RowSpacing = 4;
            grid.Margin = new Thickness(0, 8);
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(TitleDescriptionItemViewModel.Title));
            titleLabel.MaxLines = 1;
            titleLabel.LineBreakMode = LineBreakMode.TailTruncation;
            titleLabel.TextColor = AppColor.GreyChateau;
            titleLabel.FontFamily = AppFontFamily.OBMENOSansRegular;
            titleLabel.FontSize = AppFontSize.BodySecondary;
            grid.Children.Add(titleLabel);

            var descriptionLabel = new Label();
            Grid.SetRow(descriptionLabel, 1);
            // A null Description shows "-" so the row keeps its second line instead of collapsing.
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(TitleDescriptionItemViewModel.Description))
            {
                TargetNullValue = "-"
            });
            descriptionLabel.TextColor = AppColor.Navy;
            descriptionLabel.FontFamily = AppFontFamily.OBMENOSansRegular;
            descriptionLabel.FontSize = AppFontSize.Body;
            descriptionLabel.VerticalOptions = LayoutOptions.Center;
            grid.Children.Add(descriptionLabel);
            return grid;
        }

        private static object CreateEmployeeTemplateContent()
        {
            var employeeView = new EmployeeView();
            employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, ".");
            // Like the description badge, the tap command resolves from the ancestor view model
            // while the item, used as the employee login, is the parameter.
            employeeView.SetBinding(EmployeeView.TapCommandProperty, new Binding("EmployeeTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CoworkingReservationViewModel))));
            employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, ".");
            employeeView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
            return employeeView;
        }
    }
}
