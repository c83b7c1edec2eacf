using System.Collections.Generic;
using Newtonsoft.Json;
using System;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
	/// <summary>
	/// Trip participant with movements and lodging.
	/// </summary>
	public class BlinkOrderMember
	{
		[JsonProperty("user")]
		public BlinkOrderPerson User { get; set; }
		[JsonProperty("movements")]
		public IEnumerable<BlinkOrderMovement> Movements { get; set; }
		/// <remarks>
		///     Old version
		/// </remarks>
		/// <summary>
		/// List replacing the single Residence; both may arrive, and null means none was sent.
		/// Single residence kept for older payloads; Hotels carries the list.
		/// </summary>
		[Obsolete("Please, use `Hotels`")]
		[JsonProperty("residence")]
		public BlinkOrderResidence Residence { get; set; }
		[JsonProperty("hotels")]
		public IEnumerable<BlinkOrderResidence> Hotels { get; set; }
	}
}
