using DataModel.Responses.PpInfo;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	/// <summary>
	/// Contract for product info. Products are addressed by a string code.
	/// </summary>
	public interface IPpInfoLogic
	{
		/// <summary>
		/// Получает список избранных товаров
		/// </summary>
		Task<IEnumerable<PpInfoProductDescription>> GetFavouritesAsync(CancellationToken token);

		/// <summary>
		/// Выполняет поиск товаров
		/// </summary>
		Task<IEnumerable<PpInfoProductDescription>> SearchProductsAsync(string search, CancellationToken token);

		/// <summary>
		/// Получает детальную информацию о товаре
		/// </summary>
		Task<PpInfoProduct> GetProductDetailsAsync(string code, CancellationToken token);

		/// <summary>
		/// Устанавливает товар в список избранных
		/// </summary>
		Task SetFavouriteProductAsync(string code, CancellationToken token);
	}
}
