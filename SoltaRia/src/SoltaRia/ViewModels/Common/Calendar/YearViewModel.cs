/*
 * Groups the month view models of one year. ToString returns the year number as text.
 */
using System.Collections.Generic;

namespace SoltaRia.ViewModels.Common.Calendar
{
	public class YearViewModel : BaseViewModel
	{
		public IReadOnlyCollection<MonthViewModel> Months { get; }
		public int Year { get; }

		public YearViewModel(IReadOnlyCollection<MonthViewModel> months, int year)
		{
			Months = months;
			Year = year;
		}

		public override string ToString() => Year.ToString();
	}
}
