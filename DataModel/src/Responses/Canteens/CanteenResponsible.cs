using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
	/// <summary>
	/// Canteen envelope; TokenExpired signals that the caller must log in again.
	///     API responsible
	/// </summary>
	/// <typeparam name="TValue"></typeparam>
	public class CanteenResponsible<TValue>
	{
		/// <summary>
		///     Значение
		/// </summary>
		[JsonProperty("value")]
		public TValue? Value { get; set; }

		/// <summary>
		///     Признак, указывающий, что токен истек
		/// </summary>
		[JsonProperty("token_expired")]
		public bool TokenExpired { get; set; }
	}
}
