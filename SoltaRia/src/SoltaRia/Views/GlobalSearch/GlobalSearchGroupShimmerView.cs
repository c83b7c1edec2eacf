/*
 * Builds a loading placeholder for a search group: a shimmering header bar above three shimmering
 * item rows on a rounded white card.
 */
using Xamarin.Forms;

using SoltaRia.ViewControls.Base;
using Xamarin.CommunityToolkit.Effects;

namespace SoltaRia.Views.GlobalSearch
{
    public class GlobalSearchGroupShimmerView : ContentView
    {
        public GlobalSearchGroupShimmerView()
        {
            InitializeComponent();

        }
        private void InitializeComponent()
        {
            this.SetValue(HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
            this.SetValue(VerticalOptionsProperty, LayoutOptions.Start);

            var parentStack = new StackLayout()
            {
                BackgroundColor = AppColor.White,
                Margin = new Thickness(0, 6),
                Padding = new Thickness(16, 6),
                Children =
                {
                    new ShimmerView()
                    {
                        IsBusy = true,
                        CornerRadius = 7,
                        BusyMargin = new Thickness(0, 18, 0, 23),
                        BusyWidthRequest = 200,
                        BusyHeightRequest = 18
                    },
                    new GlobalSearchGroupItemShimmerView(),
                    new GlobalSearchGroupItemShimmerView(),
                    new GlobalSearchGroupItemShimmerView()
                },
            };
            parentStack.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadiusTypeConverter().ConvertFromInvariantString("24"));

            this.SetValue(ContentProperty, parentStack);
        }
    }
}
