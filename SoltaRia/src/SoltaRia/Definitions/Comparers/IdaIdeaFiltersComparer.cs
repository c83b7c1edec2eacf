/*
 * Compares idea filters by kind and by four collections whose items must match in order, because
 * SequenceEqual is order-sensitive.
 */
using SoltaRia.Definitions.Models;
using System.Collections.Generic;
using System.Linq;

namespace SoltaRia.Definitions.Comparers
{
	public class IdaIdeaFiltersComparer : IEqualityComparer<IdaIdeaFilters>
	{
		public bool Equals(IdaIdeaFilters x, IdaIdeaFilters y)
		{
			return
				x.Kind == y.Kind &&
				x.Statuses.SequenceEqual(y.Statuses) &&
				x.BlockEffects.SequenceEqual(y.BlockEffects) &&
				x.Clusters.SequenceEqual(y.Clusters) &&
				x.Regions.SequenceEqual(y.Regions);
		}

		public int GetHashCode(IdaIdeaFilters obj)
		{
			// Hashes only IsSet, so many unequal filters share one hash and Equals decides.
			return string.Format("{0}", obj.IsSet).GetHashCode();
		}
	}
}
