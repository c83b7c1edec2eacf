/*
 * Contract for geography: address suggestions for a text query, and routes built through a
 * sequence of points.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Geo;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IGeoLogic {
		Task<IEnumerable<GeoAddress>> GetAddressSuggestionsAsync(string query, CancellationToken token);
		Task<IEnumerable<GeoRoute>> GetRoutesAsync(IEnumerable<GeoPoint> points, CancellationToken token);
	}
}
