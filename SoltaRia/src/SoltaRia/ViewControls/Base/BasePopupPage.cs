/*
 * Forwards each popup lifecycle and animation hook to the binding context when it is a
 * PopupPageVM, always running the base implementation first. Back-button presses and background
 * taps go to the view model first, and base handling runs only if it declines. With any other
 * binding context the page behaves as a plain PopupPage.
 */
using System.Threading.Tasks;
using SoltaRia.ViewModels;
using Rg.Plugins.Popup.Pages;

namespace SoltaRia.ViewControls.Base
{
	public class BasePopupPage : PopupPage
	{
		public virtual bool IsAlertDialog => false;

		/// <summary>
		/// The base hook returns void, so the caller does not wait for the view model's task to
		/// finish.
		/// </summary>
		protected override async void OnAppearing()
		{
			base.OnAppearing();
			if (BindingContext is PopupPageVM vm)
				await vm.OnAppearing();
		}

		protected override async Task OnAppearingAnimationBeginAsync()
		{
			await base.OnAppearingAnimationBeginAsync();
			if (BindingContext is PopupPageVM vm)
				await vm.OnAppearingAnimationBeginAsync();
		}

		protected override async Task OnAppearingAnimationEndAsync()
		{
			await base.OnAppearingAnimationEndAsync();
			if (BindingContext is PopupPageVM vm)
				await vm.OnAppearingAnimationEndAsync();
		}

		protected override async void OnDisappearing()
		{
			base.OnDisappearing();
			if (BindingContext is PopupPageVM vm)
				await vm.OnDisappearing();
		}

		protected override async Task OnDisappearingAnimationBeginAsync()
		{
			await base.OnDisappearingAnimationBeginAsync();
			if (BindingContext is PopupPageVM vm)
				await vm.OnDisappearingAnimationBeginAsync();
		}

		protected override async Task OnDisappearingAnimationEndAsync()
		{
			await base.OnDisappearingAnimationEndAsync();
			if (BindingContext is PopupPageVM vm)
				await vm.OnDisappearingAnimationEndAsync();
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning true from the view model consumes the press and skips base handling; false
			// falls through to the default.
			if (BindingContext is PopupPageVM vm && vm.OnBackButtonPressed())
				return true;

			return base.OnBackButtonPressed();
		}

		protected override bool OnBackgroundClicked()
		{
			// Same rule applies to taps outside the popup content.
			if (BindingContext is PopupPageVM vm && vm.OnBackgroundClicked())
				return true;

			return base.OnBackgroundClicked();
		}
	}
}
