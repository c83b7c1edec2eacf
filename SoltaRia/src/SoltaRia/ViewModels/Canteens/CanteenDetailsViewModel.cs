/*
 * Shows one canteen, passed in through Prepare, and drives a bottom sheet through two events the
 * page subscribes to. The info toolbar button raises the appear event. The canteens tap starts
 * navigation to the canteens page and raises the dismiss event so the sheet closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using DynamicData;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using DataModel.Responses.Canteens;
using System.Windows.Input;
using Xamarin.Forms;
using TalvoNex.Core.Components.ViewControls.Base;

namespace SoltaRia.ViewModels.Canteens
{
	public class CanteenDetailsViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
	{
		public CanteenDetailsViewModel(
			INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
		{
			CanteensTapCommand = new Command(() =>
			{
				// The navigation task is not awaited, so the dismiss event fires right away rather
				// than after navigation completes.
				NavigationService.NavigateAsync(PageType.Canteens, true, true);
				BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
			});

			ToolbarItems = new ObservableCollection<BaseToolbarItem>
			{
				new BaseToolbarItem(AppSvgImage.IcInfoCircle)
				{
					Command = new Command(() => BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty))
				}
			};
		}

		public CanteenResponse Canteen { get; private set; }

		public ICommand CanteensTapCommand { get; }

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);
			// Any parameter that is not a CanteenResponse, null included, throws an
			// ArgumentException with no message.
			if (parameter is not CanteenResponse canteen)
			{
				throw new ArgumentException();
			}

			Canteen = canteen;
		}

		/// <summary>
		/// Raised only by the toolbar command. The null-conditional invoke means nothing happens
		/// when no page has subscribed.
		/// </summary>
		public event EventHandler BottomSheetShouldAppearEvent;

		/// <summary>
		/// Raised only by CanteensTapCommand to close the sheet when leaving for the canteens list.
		/// </summary>
		public event EventHandler BottomSheetShouldDismissEvent;
	}
}
