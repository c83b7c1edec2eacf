using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.HR.HealthInsurance;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using TouchEffect = Xamarin.CommunityToolkit.Effects.TouchEffect;

namespace SoltaRia.Views.Services.HR
{
    public partial class HealthInsurancePage : BasePage
    {
        /// <summary>
        /// Builds one row per medical facility: wrapped category badges, then the name, then the
        /// address, with a 1-unit separator line underneath.
        /// </summary>
        private static DataTemplate CreateMedicalItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // The second row is fixed at 1 unit, exactly the separator's height, so the
                // divider never grows with the content above it.
                var grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(1.0) }
                    }
                };

                var stackLayout = new StackLayout
                {
                    Padding = new Thickness(18.0, 12.0, 18.0, 14.0),
                    Spacing = 4.0
                };
                stackLayout.SetValue(TouchEffect.NativeAnimationProperty, true);
                // Each row's BindingContext is its facility item, so the command is looked up on
                // the nearest ancestor whose BindingContext is a HealthInsuranceViewModel; a plain
                // "MedicalItemTapCommand" binding would search the item instead.
                stackLayout.SetBinding(TouchEffect.CommandProperty,
                    new Binding("MedicalItemTapCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext,
                            typeof(HealthInsuranceViewModel))));
                // "." passes the facility item itself, so the tap command receives the entry that
                // was tapped.
                stackLayout.SetBinding(TouchEffect.CommandParameterProperty, new Binding("."));

                // Row direction with wrapping lets any number of categories flow onto further
                // lines instead of being clipped at the row's width.
                var flexLayout = new FlexLayout
                {
                    Direction = FlexDirection.Row,
                    Wrap = FlexWrap.Wrap,
                    JustifyContent = FlexJustify.Start,
                    AlignItems = FlexAlignItems.Start,
                    AlignContent = FlexAlignContent.Start
                };
                flexLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("CategoriesCollection"));
                BindableLayout.SetItemTemplate(flexLayout, CreateMedicalCategoryTemplate());
                stackLayout.Children.Add(flexLayout);

                // The name is limited to three lines with tail truncation, so a long facility name
                // cannot stretch a row indefinitely.
                var label = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    FontSize = AppFontSize.Body,
                    LineHeight = AppTextLineHeight.Body,
                    MaxLines = 3,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                label.SetBinding(Label.TextProperty, new Binding("Name"));
                stackLayout.Children.Add(label);

                var label2 = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOSansRegular,
                    FontSize = AppFontSize.BodySecondary,
                    LineHeight = AppTextLineHeight.BodySecondary
                };
                label2.SetBinding(Label.TextProperty, new Binding("Address"));
                stackLayout.Children.Add(label2);

                grid.Children.Add(stackLayout);

                // The 18-unit horizontal margin matches the content padding, so the divider lines
                // up with the text edges.
                var boxView = new BoxView
                {
                    HeightRequest = 1.0,
                    BackgroundColor = AppColor.DashedViewColor,
                    Margin = new Thickness(18.0, 0.0)
                };
                Grid.SetRow(boxView, 1);
                grid.Children.Add(boxView);

                return grid;
            });
        }

        /// <summary>
        /// One colour dot plus a title badge per category, bound to the category's Color and Title.
        /// </summary>
        private static DataTemplate CreateMedicalCategoryTemplate()
        {
            return new DataTemplate(() =>
            {
                var ellipse = new Ellipse
                {
                    WidthRequest = 7.0,
                    HeightRequest = 7.0,
                    Margin = new Thickness(4.0, 0.0, 0.0, 0.0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                ellipse.SetBinding(Shape.FillProperty, new Binding("Color"));

                var baseBadge = new BaseBadge();
                baseBadge.SetValue(BaseBadge.SizeProperty, BaseBadgeSizeType.Small);
                baseBadge.SetValue(VisualElement.BackgroundColorProperty, AppColor.PaleGray);
                baseBadge.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
                baseBadge.SetBinding(BaseBadge.TextProperty, new Binding("Title"));

                var baseBadgeContainer = new BaseBadgeContainer();
                baseBadgeContainer.Children.Add(ellipse);
                baseBadgeContainer.Children.Add(baseBadge);

                // The 2-unit padding spaces the badges apart, since FlexLayout has no spacing
                // property of its own.
                return new ContentView
                {
                    Padding = new Thickness(2.0),
                    Content = baseBadgeContainer
                };
            });
        }
    }
}
