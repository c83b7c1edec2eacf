/*
 * Loads story cards and the HTML of one story from the stories endpoints, both as plain GETs
 * through BaseLogic with the caller's token. The HTML call takes a single opaque parameter string
 * and returns the page content as a string.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Stories;
using TalvoNex.Core.Logic.Interfaces;
using RestSharp;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    public class StoriesLogic : BaseLogic, IStoriesLogic
    {
        private const string BASE_URL = "stories";

        public StoriesLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        /// <summary>
        /// Загружает данные по карточкам историй
        /// </summary>
        public Task<IEnumerable<StoriesCard>> GetStoriesAsync(CancellationToken token)
        {
            // Sent with no parameters; the reply is read as a sequence of cards.
            var request = new RestRequest($"stories/cards");

            return ExecuteAsync<IEnumerable<StoriesCard>>(request, token);
        }

        /// <summary>
        /// Загружает html конкретной истории
        /// </summary>
        /// <param name="paramString"></param>
        public Task<string> GetStoryHtmlAsync(string paramString, CancellationToken token)
        {
            // On a GET request, RestSharp's default parameter kind goes to the query string, so
            // paramString is sent as a query value. The response is typed as a string rather than
            // as a model.
            var request = new RestRequest($"stories/html").AddParameter(nameof(paramString), paramString);

            return ExecuteAsync<string>(request, token);
        }
    }
}
