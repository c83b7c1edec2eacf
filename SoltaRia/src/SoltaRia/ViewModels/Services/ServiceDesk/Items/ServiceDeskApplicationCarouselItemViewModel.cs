/*
 * Maps a short application response to a carousel card: its id and name, a status caption for
 * solved or waiting applications, and a border colour and icon from the status extensions.
 */
using Xamarin.Forms;
using DataModel.Responses.ServiceDesk;
using FFImageLoading.Svg.Forms;
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationCarouselItemViewModel
	{
		private readonly ServiceDeskApplicationSimpleResponse _source;

		public ServiceDeskApplicationCarouselItemViewModel(ServiceDeskApplicationSimpleResponse source)
		{
			_source = source;
		}

		public string Id => _source.Id;

		public string Name => _source.Name;

		/// <summary>
		/// Any other status type, or no status at all, gives null.
		/// </summary>
		public string Status => _source.ApplicationStatus?.StatusType switch
		{
			ServiceDeskApplicationStatusType.Solved => "Заявка решена",
			ServiceDeskApplicationStatusType.Wait => "Требуется информация",
			_ => null,
		};

		/// <summary>
		/// With no status, the card falls back to yellow and the exclamation icon.
		/// </summary>
		public Color Color => _source.ApplicationStatus?.GetBorderColor() ?? AppColor.Yellow;

		public SvgImageSource Icon => _source.ApplicationStatus?.GetStatusIcon() ?? AppSvgImage.IcExclamationCircle;
	}
}
