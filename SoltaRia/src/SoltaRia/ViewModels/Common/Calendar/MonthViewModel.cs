/*
 * Holds one calendar month's day view models together with its year and month number. It supplies
 * a title-cased short name and a full name of the form "name year".
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common.Calendar
{
	public class MonthViewModel : BaseViewModel
	{
		public int Month { get; }
		public int Year { get; }
		public string ShortName { get; }
		public string FullName { get => string.Format("{0} {1}", ShortName, Year); }
		public IReadOnlyCollection<DayViewModel> Days { get; }

		/// <summary>
		/// Assigned from outside; nothing in this class invokes it.
		/// </summary>
		public ICommand InvalidateSurfaceCommand { get; set; }

		public MonthViewModel(IReadOnlyCollection<DayViewModel> days, int year, int month)
		{
			// A null days collection throws, so Days is never null.
			Days = days ?? throw new ArgumentNullException(nameof(days));
			Year = year;
			Month = month;
			ShortName = Month.GetMonthName().ToTitleCase();
		}

		public override string ToString() => ShortName;
	}
}
