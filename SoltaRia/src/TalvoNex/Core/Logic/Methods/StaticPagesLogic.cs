using System.Threading;
using System.Threading.Tasks;
using DataModel.StaticPages;
using TalvoNex.Core.Logic.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Логика список статичных страниц
    /// </summary>
    public class StaticPagesLogic : BaseLogic, IStaticPagesLogic
    {
        public StaticPagesLogic(RestClient client, UserContext context) : base(client, context, null)
        {
        }

        /// <summary>
        /// Возвращает статичную страницу по <see cref="StaticPagesType"/>
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public Task<string> GetStaticPageAsync(StaticPagesType type, CancellationToken token)
        {
            // The page type is added with AddParameter, which RestSharp sends as a query value on
            // a GET.
            var request = new RestRequest("static-pages");
            request.AddParameter(nameof(type), type);
            return ExecuteAsync<string>(request, token);
        }
    }
}
