using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
	/// <summary>
	/// Trip participant with movements and lodging.
	/// </summary>
	public class BlinkOrderMember
	{
		[JsonProperty("user")]
		public BlinkOrderPerson User { get; set; } = null!;

		[JsonProperty("movements")]
		public IEnumerable<BlinkOrderMovement>? Movements { get; set; }

		/// <remarks>
		///     Old version
		/// </remarks>
		[JsonProperty("residence"), System.Obsolete("Please, use `Hotels`")]
		public BlinkOrderResidence? Residence { get; set; }

		/// <summary>
		/// List replacing the single Residence; both may arrive, and null means none was sent.
		/// </summary>
		[JsonProperty("hotels")]
		public IEnumerable<BlinkOrderResidence>? Hotels { get; set; }
	}
}
