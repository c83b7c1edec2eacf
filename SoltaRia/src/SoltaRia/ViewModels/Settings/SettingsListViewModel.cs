/*
 * Builds the settings page that lists services with on/off switches. Prepare fills the list only
 * when it is handed the ServicesViewModel type. It wires every row to one shared tap command, then
 * passes the list to the role service. A tap writes the flipped state for the row's service type
 * and reads it back into the row, using the page's Loading state to refuse further taps meanwhile.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using TalvoNex.Extensions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services;
using Polly;
using Polly.Registry;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Settings
{
	public class SettingsListViewModel : PageVM
	{
		private readonly IRoleService _roleService;
		/// <summary>
		/// Shared by all rows; its can-execute predicate ignores its argument and only checks that
		/// State is not Loading.
		/// </summary>
		private readonly ICommand _tapSettingsCommand;
		private ObservableCollection<SettingsListItemViewModel> _settingsCollection = new ObservableCollection<SettingsListItemViewModel>();

		public SettingsListViewModel(INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService,
			IRoleService roleService) : base(navigationService, dialogService, debuggerService,
			analyticsService)
		{
			State = PageStateType.Default;

			_roleService = roleService;

			_tapSettingsCommand = new Xamarin.Forms.Command<SettingsListItemViewModel>(async item =>
			{
				// Drops a tap that arrives while an earlier one still holds the page in Loading.
				if (!_tapSettingsCommand.CanExecute(null))
					return;

				State = PageStateType.Loading;
				// Writes the inverse of what the row currently shows; a row with no model writes
				// nothing.
				item.AppServiceModel?.AppServiceType.SetServiceState(!item.ServiceState);
				// Reads the value back rather than toggling locally, so the switch shows what
				// GetServiceState returns after the write.
				item.ResetServiceState();
				State = PageStateType.Default;
			}, item => State != PageStateType.Loading);
		}

		public ObservableCollection<SettingsListItemViewModel> SettingsCollection
		{
			get => _settingsCollection;
			set => SetProperty(ref _settingsCollection, value);
		}

		public override Task OnAppearing()
		{
			HasNavigationBarBackButton = true;
			return base.OnAppearing();
		}

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);
			// Any other parameter, or a Type other than ServicesViewModel, leaves the current
			// collection as it is (empty at first).
			parameter.IfTypeOf<Type>(t =>
			{
				if (t != typeof(ServicesViewModel))
					return;

				// Assigns a new collection through the setter so SetProperty notifies bindings; it
				// holds eight fixed services, each with its own icon background.
				SettingsCollection = new ObservableCollection<SettingsListItemViewModel>
				{
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.Approvals)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.PaleGray },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.Remedy)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.AliceBlue },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.RemedyTb)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.PaleGray },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.Coworking)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.RoseWhite },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.UniversalGateway)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.RoseWhite },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.Suz)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.PaleGray },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.PpInfo)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.PaleGray },
					new SettingsListItemViewModel(new AppServiceModel(AppServiceType.NordavoParkingPassport)) { TapSettingsCommand = _tapSettingsCommand, ImageBackgroundColor = AppColor.PaleGray },
				};

				// Runs only after all rows exist, so the role service sees the complete list.
				_roleService.ApplyRules(SettingsCollection);
			});
		}
	}
}
