/*
 * Holds a key with its items as an observable collection that is filled once when it is
 * constructed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DynamicData;

namespace SoltaRia.Definitions.Collections
{
	public class Grouping<TKey, TItem> : ObservableCollection<TItem>
	{
		public TKey Key { get; private set; }

		public Grouping(TKey key, IEnumerable<TItem> items)
		{
			Key = key;
			Items.AddRange(items);
		}
	}
}
