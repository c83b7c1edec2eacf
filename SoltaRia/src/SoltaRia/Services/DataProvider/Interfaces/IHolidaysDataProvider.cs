using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    /// <summary>
    /// Дата-провайдер для получения праздничных дней (выходных в экстра-праздники)
    /// </summary>
    public interface IHolidaysDataProvider
    {
        /// <summary>
        /// Returns the days off for the years from yearFrom through yearTo.
        /// </summary>
        Task<IEnumerable<DateTime>> GetDaysOff(int yearFrom, int yearTo, CancellationToken token);
    }
}
