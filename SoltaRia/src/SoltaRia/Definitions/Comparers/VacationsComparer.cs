/*
 * Treats vacation y as equal to x when both of y's dates fall inside x's range, bounds included.
 */
using DataModel.Directory;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Comparers
{
	public class VacationsComparer : IEqualityComparer<Vacation>
	{
		public bool Equals(Vacation x, Vacation y)
		{
			return y.Dt_From >= x.Dt_From && y.Dt_From <= x.Dt_To && y.Dt_To >= x.Dt_From && y.Dt_To <= x.Dt_To;
		}

		public int GetHashCode(Vacation obj)
		{
			// A constant hash puts every vacation in one bucket, so Equals decides each match.
			return 1;
		}
	}
}
