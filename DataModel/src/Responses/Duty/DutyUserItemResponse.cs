/*
 * One duty shift for a user, exposed as a calendar event spanning PeriodStart to PeriodStop.
 */
using DataModel.Definitions.Interfaces;
using DataModel.Directory2;
using DataModel.Enums.Duty;
using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Duty
{
	public class DutyUserItemResponse : IEvent
	{
		public string GroupName { get; set; } = null!;

		public DutyPositionType PositionType { get; set; }

		/// <summary>
		/// Marked obsolete; Login identifies the user instead.
		/// </summary>
		[Obsolete("Use `Login` property")]
		public BaseUserModel User { get; set; } = null!;

		[JsonProperty("login")]
		public string Login { get; set; } = null!;

		[JsonProperty("periodDate")]
		public DateTime PeriodDate { get; set; }

		[JsonProperty("periodStart")]
		public DateTime PeriodStart { get; set; }

		[JsonProperty("periodStop")]
		public DateTime PeriodStop { get; set; }

		/// <summary>
		/// Reachable only through an IEvent reference; PeriodDate plays no part in the event
		/// window.
		/// </summary>
		[JsonIgnore]
		DateTime? IEvent.Start => PeriodStart;

		[JsonIgnore]
		DateTime? IEvent.End => PeriodStop;
	}
}
