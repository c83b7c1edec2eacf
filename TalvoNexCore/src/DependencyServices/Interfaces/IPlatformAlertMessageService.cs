/*
 * Platform contract for short and long messages, plus a three-button alert that returns a string.
 */
using System.Threading.Tasks;

namespace TalvoNex.Core.DependencyServices.Interfaces
{
    public interface IPlatformAlertMessageService
    {
        void LongAlert(string message);
        void ShortAlert(string message);
        Task<string> DisplayAlert(string title, string message, string accept, string neutral, string cancel);
    }
}
