using System;
using DataModel.Definitions.Interfaces;
using DataModel.Enums.Bpm;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	/// Vacation awaiting signature, exposed as a calendar event through IEvent.
	/// </summary>
	public class VacationToSignItemResponse : IEvent
	{
		public int Id { get; set; }
		public VacationToSignType Type { get; set; }
		public DateTimeOffset DateFrom { get; set; }
		public DateTimeOffset DateTill { get; set; }
		public string SignDescription { get; set; }

		/// <summary>
		/// DateTime drops the offset, so the event uses the wall-clock time as sent, not UTC.
		/// </summary>
		DateTime? IEvent.Start => DateFrom.DateTime;
		DateTime? IEvent.End => DateTill.DateTime;
	}
}
