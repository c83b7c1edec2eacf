using FFImageLoading.Forms;

using TalvoNex.Core.Components.ViewControls.Base;

using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.Views.Directory.View;

using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ServiceDesk
{
	public partial class ServiceDeskApplicationDetailPage : SoltaRia.ViewControls.Base.BasePage
	{
		private sealed partial class SubscriberTemplates
		{
			internal sealed partial class SubscriberItemTemplate
			{
				/// <summary>
				/// Builds one watcher entry: either an employee card or an icon with a type
				/// description, then the notification type, e-mail and SMS rows, and a divider
				/// line.
				/// </summary>
				internal object LoadDataTemplate()
				{
					var layout = new StackLayout { Spacing = 4 };

					var employeeView = new EmployeeView();
					employeeView.SetBinding(EmployeeView.EmployeeLoginProperty, new Binding("Login"));
					// The item's binding context is the subscriber, so the command is looked up on
					// the nearest ancestor whose binding context is a
					// ServiceDeskApplicationDetailViewModel; the login is passed as the parameter.
					employeeView.SetBinding(EmployeeView.TapCommandProperty, new Binding("EmployeeTapCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskApplicationDetailViewModel))));
					employeeView.SetBinding(EmployeeView.TapCommandParameterProperty, new Binding("Login"));
					employeeView.SetValue(EmployeeView.IsDividerVisibleProperty, false);
					// The employee card and the typed icon row are mutually exclusive: this one
					// shows for IsEmployee, the row below for its inverse, so exactly one is
					// visible per subscriber.
					employeeView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmployee"));
					employeeView.SetValue(Layout.PaddingProperty, new Thickness(16, 0));
					layout.Children.Add(employeeView);

					var subscriberTypeLayout = new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						Spacing = 12,
						Padding = new Thickness(16, 0),
						Margin = new Thickness(0, 8, 0, 8)
					};
					subscriberTypeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmployee", converter: new InvertedBoolConverter()));

					var subscriberTypeFrame = new BaseFrame
					{
						BackgroundColor = AppColor.IceBlue,
						HorizontalOptions = LayoutOptions.Start,
						CornerRadius = 8,
						WidthRequest = 44,
						HeightRequest = 44
					};
					var subscriberTypeImage = new CachedImage
					{
						WidthRequest = 32,
						HeightRequest = 32,
						HorizontalOptions = LayoutOptions.Center,
						VerticalOptions = LayoutOptions.Center
					};
					subscriberTypeImage.SetBinding(CachedImage.SourceProperty, new Binding("SubscriberTypeIcon"));
					subscriberTypeFrame.Content = subscriberTypeImage;
					subscriberTypeLayout.Children.Add(subscriberTypeFrame);

					var subscriberTypeLabel = new Label
					{
						FontFamily = AppFontFamily.OBMENOSansRegular,
						FontSize = AppFontSize.BodySecondary,
						TextColor = AppColor.Navy,
						VerticalOptions = LayoutOptions.Center
					};
					subscriberTypeLabel.SetBinding(Label.TextProperty, new Binding("SubscriberTypeDescription"));
					subscriberTypeLayout.Children.Add(subscriberTypeLabel);
					layout.Children.Add(subscriberTypeLayout);

					layout.Children.Add(new Label
					{
						Text = "Оповещать",
						TextColor = AppColor.BlueGray,
						FontSize = AppFontSize.BodySecondary,
						Margin = new Thickness(16, 0)
					});

					var notificationTypeLabel = new Label
					{
						TextColor = AppColor.Navy,
						FontSize = AppFontSize.Body,
						Margin = new Thickness(16, 0)
					};
					notificationTypeLabel.SetBinding(Label.TextProperty, new Binding("NotificationType"));
					layout.Children.Add(notificationTypeLabel);

					// On Android the touch ripple uses the app's white ripple colour; on other
					// platforms it keeps TouchEffect's own default colour, read from the
					// property's default value.
					var rippleColor = Device.RuntimePlatform == Device.Android
						? AppColor.RippleEffectWhite
						: (Color)TouchEffect.NativeAnimationColorProperty.DefaultValue;

					var emailCaptionLabel = new Label
					{
						Text = "По почте",
						Margin = new Thickness(16, 16, 16, 0),
						TextColor = AppColor.BlueGray,
						FontSize = AppFontSize.BodySecondary
					};
					// The caption and its value share IsEmailVisible, so they always appear or
					// disappear together.
					emailCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmailVisible"));
					layout.Children.Add(emailCaptionLabel);

					var emailLabel = new Label { HorizontalOptions = LayoutOptions.Start };
					emailLabel.SetBinding(Label.TextProperty, new Binding("Email"));
					emailLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
					emailLabel.SetValue(TouchEffect.NativeAnimationColorProperty, rippleColor);
					// Bound to the page view model like the employee tap; the e-mail itself is the
					// command parameter.
					emailLabel.SetBinding(TouchEffect.CommandProperty, new Binding("EmailTapCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskApplicationDetailViewModel))));
					emailLabel.SetBinding(TouchEffect.CommandParameterProperty, new Binding("Email"));
					// Tapping is disabled when Email is null or empty, so EmailTapCommand never
					// receives an empty parameter; the placeholder "-" from the trigger below is
					// not tappable.
					emailLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("Email", converter: new IsNotNullOrEmptyConverter()));
					emailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmailVisible"));
					emailLabel.TextColor = AppColor.DeepSkyBlue;
					emailLabel.FontSize = AppFontSize.Body;
					emailLabel.Margin = new Thickness(16, 0);
					// The converter yields a bool while the trigger compares against the string
					// "False"; Xamarin.Forms converts the value to the bound type, so the trigger
					// fires for a null or empty Email. It then shows "-" in Navy in place of the
					// link colour.
					var emptyEmailTrigger = new DataTrigger(typeof(Label))
					{
						Binding = new Binding("Email", converter: new IsNotNullOrEmptyConverter()),
						Value = "False"
					};
					emptyEmailTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "-" });
					emptyEmailTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppColor.Navy });
					emailLabel.Triggers.Add(emptyEmailTrigger);
					layout.Children.Add(emailLabel);

					var phoneCaptionLabel = new Label
					{
						Text = "По СМС",
						Margin = new Thickness(16, 16, 16, 0),
						TextColor = AppColor.BlueGray,
						FontSize = AppFontSize.BodySecondary
					};
					// The caption and its value share IsPhoneNumberVisible, so they always appear
					// or disappear together.
					phoneCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPhoneNumberVisible"));
					layout.Children.Add(phoneCaptionLabel);

					var phoneLabel = new Label { HorizontalOptions = LayoutOptions.Start };
					phoneLabel.SetBinding(Label.TextProperty, new Binding("PhoneNumber"));
					phoneLabel.SetValue(TouchEffect.NativeAnimationProperty, true);
					phoneLabel.SetValue(TouchEffect.NativeAnimationColorProperty, rippleColor);
					phoneLabel.SetBinding(TouchEffect.CommandProperty, new Binding("MobilePhoneTapCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ServiceDeskApplicationDetailViewModel))));
					phoneLabel.SetBinding(TouchEffect.CommandParameterProperty, new Binding("PhoneNumber"));
					phoneLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPhoneNumberVisible"));
					// As with the e-mail label, the tap is disabled for a null or empty
					// PhoneNumber, and the trigger below then shows "-".
					phoneLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("PhoneNumber", converter: new IsNotNullOrEmptyConverter()));
					phoneLabel.TextColor = AppColor.DeepSkyBlue;
					phoneLabel.FontSize = AppFontSize.Body;
					phoneLabel.Margin = new Thickness(16, 0);
					var emptyPhoneTrigger = new DataTrigger(typeof(Label))
					{
						Binding = new Binding("PhoneNumber", converter: new IsNotNullOrEmptyConverter()),
						Value = "False"
					};
					emptyPhoneTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "-" });
					emptyPhoneTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppColor.Navy });
					phoneLabel.Triggers.Add(emptyPhoneTrigger);
					layout.Children.Add(phoneLabel);

					// A one-unit line separating this entry from the next.
					layout.Children.Add(new BoxView
					{
						HeightRequest = 1,
						Margin = new Thickness(16, 8),
						Color = AppColor.PaleBlue
					});

					return layout;
				}
			}
		}
	}
}
