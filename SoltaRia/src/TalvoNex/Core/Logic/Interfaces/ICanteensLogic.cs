/*
 * Contract to search canteens by text and to get an auth response from a link. Search results come
 * wrapped in CanteenResponsible.
 */
using DataModel.Responses.Canteens;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface ICanteensLogic
    {
        Task<CanteenResponsible<IEnumerable<CanteenResponse>>> SearchCanteensAsync(string search, CancellationToken token);

        Task<CanteenAuthResponse> GetTokenAsync(string link, CancellationToken token);
    }
}
