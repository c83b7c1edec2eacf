/*
 * Observable collection of karma checkboxes for one hashtag; items are copied in at construction
 * and the hashtag label is read-only.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Karma
{
	public class KarmaHashtagViewModel : ObservableCollection<KarmaCheckboxViewModel>
	{
		public KarmaHashtagViewModel(string hashtag, IEnumerable<KarmaCheckboxViewModel> items) : base(items)
		{
			Hashtag = hashtag;
		}

		public string Hashtag { get; }
	}
}
