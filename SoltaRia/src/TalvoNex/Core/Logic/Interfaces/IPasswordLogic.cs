using DataModel.Responses.Password;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	/// <summary>
	/// Password-expiry contract with a single read call.
	/// </summary>
	public interface IPasswordLogic
	{
		/// <summary>
		/// Получает информацию об истечении срока действия пароля
		/// </summary>
		Task<PasswordExpirationResponse> GetPasswordExpirationAsync(CancellationToken token);
	}
}
