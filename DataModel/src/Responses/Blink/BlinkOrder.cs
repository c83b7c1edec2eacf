using DataModel.Definitions.Interfaces;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
	/// <summary>
	///     Командировка
	/// Trip order that also takes part in IEvent, mapping its start and end dates onto the event
	/// window.
	/// </summary>
	public class BlinkOrder : IEvent
	{
		/// <summary>
		///     Идентификатор
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; }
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
		/// Kept only so older payloads still bind; read TripNumber instead.
		/// </summary>
		[Obsolete("Please, use `TripNumber`")]
		[JsonProperty("oebs_number")]
		public string OebsNumber { get; set; }
		/// <summary>
		///     Идентификатор поручения (устар.)
		/// </summary>
		[Obsolete("Please, use `TripNumber`")]
		[JsonProperty("oebs_id")]
		public int? OebsId { get; set; }
		/// <summary>
		///     Цель командировки
		/// </summary>
		[JsonProperty("goal")]
		public string Goal { get; set; }
		/// <summary>
		///     Дата начала
		/// Non-nullable, so a missing date deserializes as DateTime.MinValue and still reaches
		/// IEvent as a value, not null.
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
		public BlinkPlace FromPlace { get; set; }
		/// <summary>
		///     Место назначения
		/// </summary>
		[JsonProperty("to_place")]
		public BlinkPlace ToPlace { get; set; }
		/// <summary>
		///     Маршруты
		/// </summary>
		[JsonProperty("trip_routes")]
		public IEnumerable<BlinkOrderRoute> Routes { get; set; }
		/// <summary>
		///     Инфо о ревизии
		/// </summary>
		[JsonProperty("revision_info")]
		public BlinkOrderRevision Revision { get; set; }
		/// <summary>
		///     Автор командировки
		/// </summary>
		[JsonProperty("author")]
		public BlinkOrderPerson Author { get; set; }
		/// <summary>
		///     Участники командировки
		/// </summary>
		[JsonProperty("participants")]
		public IEnumerable<BlinkOrderMember> Participants { get; set; }
		/// <summary>
		///     Процесс командировки
		/// </summary>
		[JsonProperty("process")]
		public string Process { get; set; }
		/// <summary>
		///     Возможность загрузки отчетных документов
		/// </summary>
		[JsonProperty("can_upload_report_files")]
		public bool CanUploadReportFiles { get; set; }
		/// <summary>
		///     Номер поручения
		/// </summary>
		[JsonProperty("trip_number")]
		public string TripNumber { get; set; }

		/// <inheritdoc />
		/// <summary>
		/// Explicit interface members: reachable only through an IEvent reference, not on
		/// BlinkOrder itself.
		/// </summary>
		DateTime? IEvent.Start => DateStart;
		/// <inheritdoc />
		DateTime? IEvent.End => DateEnd;
	}
}
