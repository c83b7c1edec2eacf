using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
	/// <summary>
	/// Token and its scheme name, kept as separate values.
	///     Модель токена
	/// </summary>
	public class CanteenAuthResponse
	{
		/// <summary>
		///     Токен
		/// </summary>
		[JsonProperty("access_token")]
		public string AccessToken { get; set; } = null!;

		/// <summary>
		///     Тип токена
		/// </summary>
		[JsonProperty("token_type")]
		public string TokenType { get; set; } = null!;
	}
}
