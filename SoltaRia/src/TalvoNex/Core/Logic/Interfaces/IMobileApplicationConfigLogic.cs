/*
 * Declares asynchronous calls for app-wide configuration: settings for a device platform and app
 * version, an access list, easter-egg details, page availability and home widgets.
 */
using DataModel;
using DataModel.Home;
using DataModel.Responses.EasterEggs;
using DataModel.Responses.MobileApplicationConfig;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IMobileApplicationConfigLogic
	{
		/// <summary>
		/// The platform is the Xamarin.Essentials type, and the version is a System.Version.
		/// </summary>
		Task<MobileApplicationConfigResponse> Get(DevicePlatform platform, System.Version version, CancellationToken token);
		Task<AccessList> GetAccessList(CancellationToken cancellationToken);

		Task<IEnumerable<EasterEggDetailsItemResponse>> GetEasterEggsAsync(IEnumerable<int> eggsIds, CancellationToken token);

		/// <summary>
		/// Получает список параметров активных страниц
		/// </summary>
		Task<PageAvailabilityCheckResponse> CheckPageAvailabilityAsync(string type, CancellationToken token = default);

		/// <summary>
		/// The token is declared before the optional id, which defaults to null when omitted.
		/// </summary>
		Task<IEnumerable<HomeWidget>> GetHomeWidgetsAsync(CancellationToken cancellationToken, int? id = null);
	}
}
