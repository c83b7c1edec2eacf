/*
 * Declares asynchronous calls that list story cards and fetch a story's HTML from a parameter
 * string.
 */
using DataModel.Responses.Stories;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IStoriesLogic
	{
		Task<IEnumerable<StoriesCard>> GetStoriesAsync(CancellationToken token);
		Task<string> GetStoryHtmlAsync(string paramString, CancellationToken token);
	}
}
