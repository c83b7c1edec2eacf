/*
 * Decides whether two issue responses match by comparing their title, description, privacy flag,
 * deadline day, creation time, file and assignee, and hashes them consistently for use in sets and
 * dictionaries.
 */
using DataModel.Responses.ToDoList;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Comparers
{
	public class IssueItemResponseComparer : BaseUserModelComparer, IEqualityComparer<IssueItemResponse>
	{
		public bool Equals(IssueItemResponse x, IssueItemResponse y)
		{
			if (x == null && y == null)
			{
				return true;
			}

			if (x == null || y == null)
			{
				return false;
			}

			// Deadlines match on calendar date only, so 10:00 and 17:00 on one day are equal. The
			// file matches when both are null or when Equals says so.
			return
				x.Title == y.Title &&
				x.Description == y.Description &&
				x.IsPrivate == y.IsPrivate &&
				x.Deadline?.Date == y.Deadline?.Date &&
				x.CreatedAt == y.CreatedAt &&
				(x.File is null && y.File is null || (x.File?.Equals(y.File) ?? false)) &&
				Equals(x.AssignedTo, y.AssignedTo);
		}

		public int GetHashCode(IssueItemResponse obj)
		{
			// The hash leaves out file and assignee. Objects that compare equal still share a
			// hash. A null object hashes the empty formatted string.
			return string.Format("{0}{1}{2}{3}{4}", obj?.Title, obj?.Description, obj?.IsPrivate, obj?.Deadline?.Date, obj?.CreatedAt).GetHashCode();
		}
	}
}
