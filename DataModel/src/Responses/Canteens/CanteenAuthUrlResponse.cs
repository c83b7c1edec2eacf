using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
	/// <summary>
	/// Reply holding the url the canteen sign-in opens, bound to the json field url.
	///     Ссылка на авторизацию
	/// </summary>
	public class CanteenAuthUrlResponse
	{
		/// <summary>
		/// Address the client opens to authorize with the canteen service.
		/// </summary>
		[JsonProperty("url")]
		public string Url { get; set; } = null!;
	}
}
