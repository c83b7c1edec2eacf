/*
 * Wraps one service as a settings row whose switch mirrors the stored on/off state for that
 * service type. The constructor reads that state at once, and ResetServiceState reads it again
 * later.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Settings
{
	public class SettingsListItemViewModel : BaseViewModel
	{
		public ICommand TapSettingsCommand { get; set; }

		public SettingsListItemViewModel(AppServiceModel appServiceModel)
		{
			AppServiceModel = appServiceModel;
			ResetServiceState();
		}

		public AppServiceModel AppServiceModel { get; set; }

		/// <summary>
		/// Background of the service icon.
		/// </summary>
		public Color ImageBackgroundColor { get; set; }

		private bool _serviceState;
		public bool ServiceState
		{
			get => _serviceState;
			set
			{
				// Notification is raised on every set, even when the value is unchanged.
				_serviceState = value;
				OnPropertyChanged(nameof(ServiceState));
			}
		}

		public void ResetServiceState()
		{
			// A row without a model shows the switch as off.
			ServiceState = AppServiceModel?.AppServiceType.GetServiceState() ?? false;
		}
	}
}
