/*
 * Declares asynchronous calls that list search categories and run a query returning grouped
 * results, with optional provider ids.
 */
using DataModel.Search;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface ISearchLogic
	{
		Task<IEnumerable<SearchCategory>> GetCategoriesAsync(CancellationToken token);
		Task<IEnumerable<SearchGroup>> SearchAsync(string searchQuery, CancellationToken token, IEnumerable<string> providerIds = null);
	}
}
