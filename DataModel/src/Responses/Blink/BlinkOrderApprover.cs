using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
	/// <summary>
	///     Согласующий командировки
	/// </summary>
	public class BlinkOrderApprover
	{
		/// <summary>
		///     Роль согласующего
		/// </summary>
		[JsonProperty("role")]
		public string Role { get; set; } = null!;

		/// <summary>
		///     ФИО оригинального согласующего
		/// </summary>
		[JsonProperty("fio_from")]
		public string FioFrom { get; set; } = null!;

		/// <summary>
		///     Дата статуса
		/// </summary>
		[JsonProperty("status_date")]
		public DateTime? StatusDate { get; set; }

		/// <summary>
		///     Комментарий
		/// </summary>
		[JsonProperty("comment")]
		public string? Comment { get; set; }

		/// <summary>
		///     Статус согласования
		/// </summary>
		[JsonProperty("status")]
		public string? Status { get; set; }

		/// <summary>
		///     ФИО лица, заменившего согласующего
		/// </summary>
		[JsonProperty("fio_to")]
		public string? FioTo { get; set; }

		/// <summary>
		/// Non-nullable, so a missing position reads as 0.
		///     Порядок согласования
		/// </summary>
		[JsonProperty("position")]
		public int Position { get; set; }
	}
}
