using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
	/// <summary>
	/// One page of orders; Count, Limit and Offset come with it, so the next page starts at Offset
	/// plus Limit.
	///     Ответ на запрос получения списка командировок
	/// </summary>
	public class BlinkGetOrdersResponse
	{
		/// <summary>
		/// Paging fields: Count, then Limit and Offset of the requested page.
		/// </summary>
		[JsonProperty("count")]
		public int Count { get; set; }

		[JsonProperty("limit")]
		public int Limit { get; set; }

		[JsonProperty("offset")]
		public int Offset { get; set; }

		/// <summary>
		/// Orders of the current page only.
		/// </summary>
		[JsonProperty("orders")]
		public IEnumerable<BlinkOrder> Orders { get; set; } = null!;
	}
}
