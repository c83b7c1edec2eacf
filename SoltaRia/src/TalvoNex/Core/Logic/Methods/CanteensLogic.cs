/*
 * Calls the canteen endpoints through the shared BaseLogic execution path. A search reads the
 * canteen access token from secure storage on every call and sends it as a bearer value in a
 * separate Authorization-Canteens header. The token request carries only the authorization link as
 * a query parameter.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Canteens;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Models;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class CanteensLogic : BaseLogic, ICanteensLogic
    {
        /// <summary>
        /// Сервис безопасного хранения данных
        /// </summary>
        private readonly ISecureStorageService _secureStorageService;

        /// <summary>
        /// Passes null as the third base argument, where the sibling logic classes pass a debugger
        /// service.
        /// </summary>
        public CanteensLogic(RestClient client, UserContext context, ISecureStorageService secureStorageService) : base(client, context, null)
        {
            _secureStorageService = secureStorageService;
        }

        /// <summary>
        /// Ищет столовые и перерывы по имени
        /// </summary>
        /// <param name="search">Строка поиска</param>
        public async Task<CanteenResponsible<IEnumerable<CanteenResponse>>> SearchCanteensAsync(string search, CancellationToken token)
        {
            // The token is read fresh on each search rather than cached in a field, so whatever
            // value was last stored under CanteenAccessToken is the one sent.
            var token1 =  await _secureStorageService.GetPropertyValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.CanteenAccessToken));
            // The token goes in a dedicated header next to whatever the shared client already
            // sends, and the search text travels as the search query parameter.
            var request = new RestRequest($"canteens/search").AddHeader("Authorization-Canteens", $"Bearer {token1}").
                AddQueryParameter(nameof(search), search);

            return await ExecuteAsync<CanteenResponsible<IEnumerable<CanteenResponse>>>(request);
        }

        /// <summary>
        /// Получает токен для работы со столовыми
        /// </summary>
        /// <param name="link">Ссылка для авторизации</param>
        public Task<CanteenAuthResponse> GetTokenAsync(string link, CancellationToken token)
        {
            // No canteen header is attached here; only the link is sent, and the reply is read as
            // a CanteenAuthResponse.
            var request = new RestRequest($"canteens/token").AddQueryParameter(nameof(link), link);

            return ExecuteAsync<CanteenAuthResponse>(request);
        }
    }
}
