/*
 * Compares emergency news view models by six fields of their wrapped news item, and hashes the
 * same six fields so that equal items always hash alike.
 */
using SoltaRia.ViewModels.News.Items;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Comparers
{
	public class EmergencyNewsItemViewModelComparer : IEqualityComparer<EmergencyNewsItemViewModel>
	{
		public bool Equals(EmergencyNewsItemViewModel x, EmergencyNewsItemViewModel y)
		{
			return x.EmergencyNewsItem.NewsId == y.EmergencyNewsItem.NewsId &&
				x.EmergencyNewsItem.Status == y.EmergencyNewsItem.Status &&
				x.EmergencyNewsItem.Title == y.EmergencyNewsItem.Title &&
				x.EmergencyNewsItem.Description == y.EmergencyNewsItem.Description &&
				x.EmergencyNewsItem.DateCreated == y.EmergencyNewsItem.DateCreated &&
				x.EmergencyNewsItem.DateUpdated == y.EmergencyNewsItem.DateUpdated;
		}

		public int GetHashCode(EmergencyNewsItemViewModel obj)
		{
			// Joins the six field values into one string and hashes it, so an item with NewsId 7
			// hashes the text that starts with "7".
			return string.Format("{0}{1}{2}{3}{4}{5}",
				obj.EmergencyNewsItem.NewsId,
				obj.EmergencyNewsItem.Status,
				obj.EmergencyNewsItem.Title,
				obj.EmergencyNewsItem.Description,
				obj.EmergencyNewsItem.DateCreated,
				obj.EmergencyNewsItem.DateUpdated).GetHashCode();
		}
	}
}
