using Newtonsoft.Json;

namespace DataModel.Responses.Canteens
{
	/// <summary>
	///     Столовая
	/// </summary>
	public class CanteenResponse
	{
		/// <summary>
		/// Identifier is a string, not a number, in the external JSON.
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; } = null!;

		[JsonProperty("description")]
		public string Description { get; set; } = null!;

		[JsonProperty("place")]
		public string Place { get; set; } = null!;

		/// <summary>
		/// Both a stream url and an iframe url are sent, so the client can pick how to show the
		/// canteen.
		/// Two playback forms: a direct stream and an embeddable page.
		/// </summary>
		[JsonProperty("stream_url")]
		public string StreamUrl { get; set; } = null!;

		[JsonProperty("iframe_url")]
		public string IFrameUrl { get; set; } = null!;
	}
}
