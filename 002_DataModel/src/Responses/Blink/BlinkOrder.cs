using DataModel.Definitions.Interfaces;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
	/// <summary>
	///     Командировка
	/// </summary>
	public class BlinkOrder : IEvent
	{
		/// <summary>
		///     Идентификатор
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; } = null!;

		/// <summary>
		///     Статус
		/// </summary>
		[JsonProperty("status")]
		public BlinkOrderStatus Status { get; set; }

		/// <summary>
		///     Дата дедлайна
		/// </summary>
		[JsonProperty("report_deadline")]
		public DateTime? ReportFilesDeadline { get; set; }

		/// <summary>
		///     Номер поручения (устар.)
		/// </summary>
		[JsonProperty("oebs_number"), Obsolete("Please, use `TripNumber`")]
		public string? OebsNumber { get; set; }

		/// <summary>
		///     Идентификатор поручения (устар.)
		/// </summary>
		[JsonProperty("oebs_id"), Obsolete("Please, use `TripNumber`")]
		public int? OebsId { get; set; }

		/// <summary>
		///     Цель командировки
		/// </summary>
		[JsonProperty("goal")]
		public string? Goal { get; set; }

		/// <summary>
		///     Дата начала
		/// </summary>
		[JsonProperty("date_start")]
		public DateTime DateStart { get; set; }

		/// <summary>
		///     Дата окончания
		/// </summary>
		[JsonProperty("date_end")]
		public DateTime DateEnd { get; set; }

		/// <summary>
		///     Место отправления
		/// </summary>
		[JsonProperty("from_place")]
		public BlinkPlace FromPlace { get; set; } = null!;

		/// <summary>
		///     Место назначения
		/// </summary>
		[JsonProperty("to_place")]
		public BlinkPlace ToPlace { get; set; } = null!;

		/// <summary>
		///     Маршруты
		/// </summary>
		[JsonProperty("trip_routes")]
		public IEnumerable<BlinkOrderRoute>? Routes { get; set; }

		/// <summary>
		///     Инфо о ревизии
		/// </summary>
		[JsonProperty("revision_info")]
		public BlinkOrderRevision? Revision { get; set; }

		/// <summary>
		///     Автор командировки
		/// </summary>
		[JsonProperty("author")]
		public BlinkOrderPerson Author { get; set; } = null!;

		/// <summary>
		///     Участники командировки
		/// </summary>
		[JsonProperty("participants")]
		public IEnumerable<BlinkOrderMember>? Participants { get; set; }

		/// <summary>
		///     Процесс командировки
		/// </summary>
		[JsonProperty("process")]
		public string? Process { get; set; }

		/// <summary>
		///     Возможность загрузки отчетных документов
		/// </summary>
		[JsonProperty("can_upload_report_files")]
		public bool CanUploadReportFiles { get; set; }

		/// <summary>
		///     Номер поручения
		/// </summary>
		[JsonProperty("trip_number")]
		public string? TripNumber { get; set; }

		/// <inheritdoc />
		DateTime? IEvent.Start => DateStart;

		/// <inheritdoc />
		DateTime? IEvent.End => DateEnd;
	}
}
