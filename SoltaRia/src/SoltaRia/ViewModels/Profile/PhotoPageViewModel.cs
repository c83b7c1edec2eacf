/*
 * Holds the image that a profile photo popup shows, taken from the navigation parameter when the
 * popup is prepared.
 */
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;
using INavigationService = SoltaRia.Services.Interfaces.INavigationService;

namespace SoltaRia.ViewModels.Profile;

public class PhotoPageViewModel : PopupPageVM
{
	public PhotoPageViewModel(
		INavigationService navigationService, IDialogService dialogService,
		IDebuggerService
			debuggerService, IAnalyticsService analyticsService) : base(
		navigationService, dialogService, debuggerService, analyticsService)
	{
	}

	public ImageSource Image { get; private set; }

	public override void Prepare(object parameter)
	{
		base.Prepare(parameter);
		// An ImageSource parameter is used as it is; otherwise a string parameter becomes an
		// ImageSource through the implicit conversion from string in Xamarin.Forms.
		Image = parameter as ImageSource ?? parameter as string;
	}
}
