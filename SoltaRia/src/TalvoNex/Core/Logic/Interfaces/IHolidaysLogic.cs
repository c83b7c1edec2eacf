/*
 * Contract for calendar data: days off over a year range, holidays and employee vacations from a
 * start year, and saving an employee list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Holidays;

namespace TalvoNex.Core.Logic.Interfaces
{
	public interface IHolidaysLogic {
		Task<IEnumerable<DateTime>> GetDaysOff(int yearFrom, int yearTo, CancellationToken token);
		/// <summary>
		/// numberOfYears defaults to 1 and login to null, so a call with only yearFrom and the
		/// token is valid.
		/// </summary>
		Task<IEnumerable<HolidayItemResponse>> GetHolidaysAsync(int yearFrom, CancellationToken token, int numberOfYears = 1, string login = null);
		Task<IEnumerable<EmployeeVacationsResponse>> GetEmployeesVacationsAsync(int yearFrom, CancellationToken token, int numberOfYears = 1);
		Task SaveEmployeesListAsync(IEnumerable<string> logins, CancellationToken token);
	}
}
