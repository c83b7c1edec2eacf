using System.Collections.Generic;
using Newtonsoft.Json;
using System;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
	/// <summary>
	///     Файлы документов по командировке
	/// </summary>
	public class BlinkOrderFilesResponse
	{
		/// <summary>
		///     Об оплате проживания
		/// </summary>
		[JsonProperty("residence")]
		public IEnumerable<BlinkFile> Residence { get; set; } = null!;

		/// <summary>
		///     Об оплате проезда
		/// </summary>
		[JsonProperty("tickets")]
		public IEnumerable<BlinkFile> Tickets { get; set; } = null!;
	}
}
