/*
 * Wraps an application response as a searchable list item, formatting its creation and deadline
 * dates in local time and exposing its name and status colour.
 */
using Xamarin.Forms;
using DataModel.Responses.ServiceDesk;
using SoltaRia.Definitions.Extensions;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationItemViewModel : BaseViewModel, IServiceDeskSearchableItemViewModel
	{
		public ServiceDeskApplicationItemViewModel(ServiceDeskApplicationResponse applicationResponse)
		{
			Application = applicationResponse;
		}

		public ServiceDeskApplicationResponse Application { get; }

		/// <summary>
		/// A null date prints a dash in place of the time, so an application without a deadline
		/// shows the label followed by -.
		/// </summary>
		public string CreateDate => $"Создана {Application.Dates.Created?.ToLocalTime().ToString("dd.MM.yyyy HH:mm", DefaultSettings.CurrentCultureInfo) ?? "-"}";

		public string DeadlineDate => $"Крайний срок {Application.Dates.Deadline?.ToLocalTime().ToString("dd.MM.yyyy HH:mm", DefaultSettings.CurrentCultureInfo) ?? "-"}";

		public Color? StatusColor => Application?.ApplicationStatus?.GetStatusColor();

		public string Name => Application?.Name;
	}
}
