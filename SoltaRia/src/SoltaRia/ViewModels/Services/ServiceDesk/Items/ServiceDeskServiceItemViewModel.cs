/*
 * Presents one service desk service as a searchable list item. Its id, category id and name pass
 * straight through from the response for use through IServiceDeskSearchableItemViewModel.
 */
using DataModel.Responses.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskServiceItemViewModel : BaseViewModel, IServiceDeskSearchableItemViewModel
	{
		private readonly ServiceDeskServiceResponse _service;

		public ServiceDeskServiceItemViewModel(ServiceDeskServiceResponse service)
		{
			_service = service;
		}

		public string Id => _service.Id;
		public string CategoryId => _service.CategoryId;
		public string Name => _service.Name;
	}
}
