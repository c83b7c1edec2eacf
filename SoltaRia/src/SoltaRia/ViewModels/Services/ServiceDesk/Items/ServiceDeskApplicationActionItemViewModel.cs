using DataModel.Responses.ServiceDesk;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	/// <summary>
	/// One action the user may take on a request (shown as a link above the request details).
	/// </summary>
	public class ServiceDeskApplicationActionItemViewModel
	{
		public ServiceDeskApplicationActionItemViewModel(ServiceDeskApplicationAction action)
		{
			Action = action;
		}

		public ServiceDeskApplicationAction Action { get; }
	}
}
