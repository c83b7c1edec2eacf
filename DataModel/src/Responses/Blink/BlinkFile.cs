using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
	/// <summary>
	/// File attached to a trip order.
	/// </summary>
	public class BlinkFile
	{
		[JsonProperty("id")]
		public string Id { get; set; } = null!;

		[JsonProperty("name")]
		public string Name { get; set; } = null!;

		[JsonProperty("created_at")]
		public DateTime? CreatedAt { get; set; }

		/// <summary>
		/// Size is exposed as Length; null when the server omits it.
		/// Size in bytes is mapped from "size"; null when the service omits it.
		/// </summary>
		[JsonProperty("size")]
		public long? Length { get; set; }
	}
}
