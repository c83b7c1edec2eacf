using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.ServiceDesk;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
	public partial class ServiceDeskPage : BasePage
	{
		#region Internal methods

		protected override void LoadDataTemplates()
		{
			CollectionView.ItemTemplate = new DataTemplate(() =>
			{
				var nameLabel = new Label
				{
					LineBreakMode = LineBreakMode.TailTruncation,
					TextColor = AppColor.Navy,
					FontFamily = AppFontFamily.OBMENOSansRegular,
					FontSize = AppFontSize.Body,
					LineHeight = AppTextLineHeight.Body,
					MaxLines = 2,
				};
				nameLabel.SetBinding(Label.TextProperty, "Name");

				var typeLabel = new Label
				{
					TextColor = AppColor.BlueGray,
					FontFamily = AppFontFamily.OBMENOSansRegular,
					FontSize = AppFontSize.BodySecondary,
					LineHeight = AppTextLineHeight.BodySecondary,
				};
				typeLabel.SetBinding(Label.TextProperty, "TypeDescription");

				var favouriteImage = new ExtendedSvgCachedImage
				{
					Margin = new Thickness(16, 0),
					WidthRequest = 30,
					HeightRequest = 30,
					Source = AppSvgImage.IcStarOutlined
				};
				favouriteImage.SetBinding(ExtendedSvgCachedImage.TintColorProperty, "FavouriteIconColor");

				var favouriteView = new ContentView
				{
					VerticalOptions = LayoutOptions.FillAndExpand,
					Margin = new Thickness(0, 0, 0, 12),
					HorizontalOptions = LayoutOptions.Center,
					Content = favouriteImage
				};
				// The star sits in the Auto-width second column, so the name column takes the
				// remaining width and the name truncates after two lines instead of pushing the
				// star off the row.
				Grid.SetColumn(favouriteView, 1);
				// Hiding this view hides the whole star touch target, so a hidden star cannot be
				// tapped.
				favouriteView.SetBinding(VisualElement.IsVisibleProperty, "FavouriteIconVisible");
				favouriteView.SetValue(TouchEffect.NativeAnimationProperty, true);
				if (Device.RuntimePlatform == Device.Android)
					favouriteView.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
				// The star's command lives on the page view model, not on the row item, so it is
				// found by walking up to the nearest ServiceDeskViewModel binding context; the
				// tapped row item itself is passed as the parameter.
				favouriteView.SetBinding(TouchEffect.CommandProperty, new Binding("SearchFavoriteTapCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
				favouriteView.SetBinding(TouchEffect.CommandParameterProperty, ".");

				var separator = new BoxView
				{
					BackgroundColor = AppColor.DashedViewColor,
					HeightRequest = 1,
				};
				// The separator spans both columns in the fixed 1-unit second row so the line runs
				// under the star as well as the text.
				Grid.SetColumnSpan(separator, 2);
				Grid.SetRow(separator, 1);

				var grid = new Grid
				{
					ColumnDefinitions = {
						new ColumnDefinition { Width = GridLength.Star },
						new ColumnDefinition { Width = GridLength.Auto },
					},
					RowDefinitions =
					{
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) }
					},
					Padding = Device.RuntimePlatform switch
					{
						Device.iOS => new Thickness(16, 8, 16, 0),
						Device.Android => new Thickness(16, 14, 16, 0),
						_ => default
					},
					Children =
					{
						new StackLayout
						{
							Spacing = 4,
							Margin = new Thickness(0,0,0,12),
							Children =
							{
								nameLabel,
								typeLabel
							}
						},
						favouriteView,
						separator
					},
				};
				grid.SetValue(TouchEffect.NativeAnimationProperty, true);
				// The row tap opens the entry through the page view model; the star has its own
				// touch effect, so it handles its own taps.
				grid.SetBinding(TouchEffect.CommandProperty, new Binding("SearchItemTapCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
				grid.SetBinding(TouchEffect.CommandParameterProperty, ".");

				return new ViewCell
				{
					View = grid
				};
			});
			// The base call runs after the template is assigned.
			base.LoadDataTemplates();
		}
		
		#endregion
	}
}
