/*
 * Exposes a service desk section's id, color and name for display, plus a label for its service
 * count.
 */
using DataModel.Responses.ServiceDesk;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskSectionItemViewModel : BaseViewModel
	{
		private readonly ServiceDeskSectionResponse _source;

		public ServiceDeskSectionItemViewModel(ServiceDeskSectionResponse source)
		{
			_source = source;
		}

		public string Id => _source.Id;
		public string BackgroundColor => _source.BackgroundColor;
		public string Name => _source.Name;

		/// <summary>
		/// Puts the raw count, a space, and the word form that FormatEnding picks from the three
		/// supplied forms.
		/// </summary>
		public string TotalServices => $"{_source.TotalServices} {StringExtension.FormatEnding(_source.TotalServices, "сервис", "сервиса", "сервисов")}";
	}
}
