/*
 * Compares notification settings groups by title and by their checkboxes, which are matched in
 * order.
 */
using SoltaRia.ViewModels.Profile.NotificationsSettings;
using System.Collections.Generic;
using System.Linq;

namespace SoltaRia.Definitions.Comparers
{
	public class ToDoListNotificationsSettingsGroupVmComparer : CheckboxViewModelComparer, IEqualityComparer<ToDoListNotificationsSettingsGroupViewModel>
	{
		public bool Equals(ToDoListNotificationsSettingsGroupViewModel x, ToDoListNotificationsSettingsGroupViewModel y)
		{
			return x.Title == y.Title &&
				x.Checkboxes.SequenceEqual(y.Checkboxes, this);
		}

		public int GetHashCode(ToDoListNotificationsSettingsGroupViewModel obj)
		{
			// A group titled "Tasks" with 3 checkboxes hashes the text "Tasks3".
			return string.Format("{0}{1}", obj.Title, obj.Checkboxes.Count()).GetHashCode();
		}
	}
}
