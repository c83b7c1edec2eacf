/*
 * Wraps a category response as a searchable list item exposing id, image address and name, plus an
 * expand state kept only in this view model.
 */
using DataModel.Responses.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskCategoryItemViewModel : BaseViewModel, IServiceDeskSearchableItemViewModel
	{
		private readonly ServiceDeskCategoryResponse _source;

		public ServiceDeskCategoryItemViewModel(ServiceDeskCategoryResponse source)
		{
			_source = source;
		}

		public string Id => _source.Id;

		public string ImageUrl => _source.ImageUrl;

		public string Name => _source.Name;

		[Reactive]
		public bool IsExpanded { get; set; }
	}
}
