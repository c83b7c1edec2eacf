/*
 * Compares problem filters by sort type, hashtag order and author login.
 */
using SoltaRia.ViewModels.StupidityChampionship;
using System.Collections.Generic;
using System.Linq;

namespace SoltaRia.Definitions.Comparers
{
	public class StupidityChampionshipProblemsFiltersComparer : IEqualityComparer<StupidityChampionshipProblemsFilters>
	{
		public bool Equals(StupidityChampionshipProblemsFilters x, StupidityChampionshipProblemsFilters y)
		{
			return x.SortType == y.SortType && 
				x.Hashtags.SequenceEqual(y.Hashtags) && 
				x.Author?.Login == y.Author?.Login;
		}

		public int GetHashCode(StupidityChampionshipProblemsFilters obj)
		{
			// Only IsSet feeds the hash, so Equals separates filters that share it.
			return obj.IsSet.GetHashCode();
		}
	}
}
