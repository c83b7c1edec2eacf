using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
    /// <summary>
    /// This interface is the replacement named by the obsolete favourites members of
    /// IDirectoryLogic2. Favourites are handled as plain login strings.
    /// </summary>
    public interface IFavoritesLogic
    {
		/// <summary>
		/// Method get root(no filters) or modified(with filters) list favorites depends on search text
		/// </summary>
		/// <param name="searchText">Search text for filtering favorites</param>
		/// <returns>List of favorites</returns>
		Task<IEnumerable<string>> GetFavoritesAsync(string searchText, CancellationToken cancel);

		/// <summary>
		/// Method return array of current logins, which are included in favorites
		/// </summary>
		/// <returns>Array of favorites logins</returns>
		Task<IEnumerable<string>> GetFavoritesAsync(CancellationToken cancel);

		/// <summary>
		/// Method save array of logins into favorites
		/// </summary>
		/// <param name="favoriteLogins">Array of logins, which need to save to favorites</param>
		/// <returns>Array of saved logins</returns>
		Task<IEnumerable<string>> SaveFavoritesAsync(IEnumerable<string> favoriteLogins, CancellationToken cancel);

		/// <summary>
		/// Method toggles need user into favorites, if user in favorite he will deleted, if not, he will added
		/// </summary>
		/// <param name="favoriteLogin">Login of user, which need add/delete from favorites</param>
		/// <returns>Array of current favorites logins</returns>
		Task<IEnumerable<string>> ToggleFavoriteAsync(string favoriteLogin, CancellationToken cancel);
	}
}
