/*
 * Summary of a user's duties: whether any exist, whether one runs now, and the active ones.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Duty
{
	public class UserDutiesInfoResponse
	{
		public bool IsAnyDuties { get; set; }

		[JsonProperty("onDutyNow")]
		public bool IsOnDutyNow { get; set; }

		[JsonProperty("activeDuties")]
		public IEnumerable<DutyUserItemResponse>? ActiveDuties { get; set; }
	}
}
