using DataModel.Enums.EasterEggs;
using System;

namespace DataModel.Responses.EasterEggs
{
	/// <summary>
	/// Summary of a seasonal surprise. StartDate and EndDate bound when it applies.
	/// List entry for an item shown between StartDate and EndDate.
	/// </summary>
	public class EasterEggItemResponse
	{
		public int Id { get; set; }

		public EasterEggActivationType ActivationType { get; set; }

		public DateTime StartDate { get; set; }

		public DateTime EndDate { get; set; }

		/// <summary>
		/// Lets clients tell when cached details are stale.
		/// </summary>
		public DateTime UpdatedAt { get; set; }
	}
}
