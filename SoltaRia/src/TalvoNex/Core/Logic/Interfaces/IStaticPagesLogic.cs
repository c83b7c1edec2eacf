/*
 * Declares one asynchronous call that returns a static page of the given type as a string.
 */
using DataModel.StaticPages;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IStaticPagesLogic
	{
		Task<string> GetStaticPageAsync(StaticPagesType type, CancellationToken token);
	}
}
