using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Common;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
	public partial class ServiceDeskPage : BasePage
	{
		private DataTemplate CreateApplicationCarouselItemTemplate()
		{
			return new DataTemplate(() =>
			{
				ServiceDeskApplicationCarouselItemView itemView = new ServiceDeskApplicationCarouselItemView();
				// Binding to "." makes each view's context its carousel item.
				itemView.SetBinding(BindableObject.BindingContextProperty, ".");
				itemView.SetValue(TouchEffect.NativeAnimationProperty, true);
				// The command comes from the ancestor ServiceDeskViewModel, not the item, because
				// the item's BindingContext is the carousel entry itself; the Id below becomes the
				// command parameter.
				itemView.SetBinding(TouchEffect.CommandProperty, new Binding(
					"ApplicationTapCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskViewModel))));
				itemView.SetBinding(TouchEffect.CommandParameterProperty, "Id");
				return itemView;
			});
		}

		private DataTemplate CreateBulletItemTemplate()
		{
			return new DataTemplate(() =>
			{
				BulletItemView bulletItemView = new BulletItemView();
				bulletItemView.SetValue(Layout.PaddingProperty, new Thickness(16d, 12d));
				bulletItemView.SetValue(TouchEffect.NativeAnimationProperty, true);
				// The ripple colour is set only on Android; other platforms keep the default
				// native animation.
				if (Device.RuntimePlatform == Device.Android)
				{
					bulletItemView.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectWhite);
				}
				// Bullet entries take command and parameter from their own item, unlike carousel
				// items which share the page command.
				bulletItemView.SetBinding(TouchEffect.CommandProperty, "TapCommand");
				bulletItemView.SetBinding(TouchEffect.CommandParameterProperty, "TapCommandParameter");
				bulletItemView.SetBinding(BulletItemView.DescriptionProperty, "Text");
				return bulletItemView;
			});
		}
	}
}
