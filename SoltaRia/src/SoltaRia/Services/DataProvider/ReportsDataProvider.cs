/*
 * Loads the user's and the subordinates' reports, maps them to the app model and marks each
 * subordinate report as seen when its id is in a set stored as an app property. Every call reads
 * the set fresh from storage, and SetSeenReport writes it back whole, so nothing is cached in
 * memory between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Services.DataProvider.Interfaces;

namespace SoltaRia.Services.DataProvider
{
    /// <summary>
    /// Reports from the server with the "seen" flag of the subordinates' reports; the ids of the reports the user
    /// opened are kept in the app properties.
    /// </summary>
    public class ReportsDataProvider : IReportsDataProvider
    {
        private readonly IReportsLogic _reportsLogic;
        private readonly IPropertiesStorageService _propertiesStorageService;
        private readonly IMapper _mapper;

        public ReportsDataProvider(IReportsLogic reportsLogic, IPropertiesStorageService propertiesStorageService, IMapper mapper)
        {
            _reportsLogic = reportsLogic;
            _propertiesStorageService = propertiesStorageService;
            _mapper = mapper;
        }

        #region -- IReportsDataProvider implementation --

        public async Task<ReportListModel> GetMyAndSubordinatesReports(CancellationToken token)
        {
            var response = await _reportsLogic.GetMyAndSubordinatesReports(token);
            // A null mapping result becomes an empty model, so the caller always gets an object.
            var reports = _mapper.Map<ReportListModel>(response) ?? new ReportListModel();
            var seenReportIds = GetSeenReportIds();

            // Only subordinate reports get the flag. Groups with null Reports are skipped, and
            // every flag is overwritten, set to false for ids not in the set.
            reports.SubordinatesReports?
                .Where(subordinateReports => subordinateReports.Reports != null)
                .SelectMany(subordinateReports => subordinateReports.Reports)
                .ToList()
                .ForEach(report => report.IsSeen = seenReportIds.Contains(report.Id));

            return reports;
        }

        /// <summary>
        /// False when the report was already marked as seen.
        /// </summary>
        public bool SetSeenReport(ExtendedReportItem report)
        {
            var seenReportIds = GetSeenReportIds();

            // The null check runs before Add; HashSet.Add returns false for an id already present,
            // which skips the write.
            if (report == null || !seenReportIds.Add(report.Id))
                return false;

            // The whole id list is stored again each time, overwriting the property rather than
            // appending to it.
            _propertiesStorageService.SetProperty(new AppObjectPropertyTypeModel(AppObjectPropertyType.SeenSubordinatesReports), seenReportIds.ToList());

            return true;
        }

        public bool CheckReportIsSeen(ExtendedReportItem report)
        {
            return report != null && GetSeenReportIds().Contains(report.Id);
        }

        #endregion

        #region -- Private helpers --

        private HashSet<int> GetSeenReportIds()
        {
            var seenReportIds = _propertiesStorageService.GetObjectPropertyValue<AppObjectPropertyType, List<int>>(
                new AppObjectPropertyTypeModel(AppObjectPropertyType.SeenSubordinatesReports));

            // A missing property gives an empty set, and duplicate ids in the stored list collapse
            // into one.
            return new HashSet<int>(seenReportIds ?? new List<int>());
        }

        #endregion
    }
}
