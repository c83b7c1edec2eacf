/*
 * Declares asynchronous calls for promo codes, discounts and discount details, each with an
 * optional cancellation token.
 */
using DataModel.Sales;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface ISalesLogic
	{
		Task<IEnumerable<PromoCodeResponse>> GetPromoCodesAsync(CancellationToken cancellationToken = default);
		/// <summary>
		/// The category defaults to null, and discount details come back as a plain string.
		/// </summary>
		Task<IEnumerable<DiscountResponse>> GetDiscountsAsync(string category = null, CancellationToken cancellationToken = default);
		Task<string> GetDiscountDetailsAsync(string id, CancellationToken cancellationToken = default);
	}
}
