/*
 * Sends one email model and reports success as a bool, with cancellation.
 */
using DataModel.Requests.Email;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IEmailLogic
    {
        Task<bool> SendAsync(EmailRequestModel emailModel, CancellationToken token);
    }
}
