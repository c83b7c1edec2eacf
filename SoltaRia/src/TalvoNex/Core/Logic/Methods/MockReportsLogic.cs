/*
 * Serves report data from memory and never calls the REST client, while still satisfying
 * IReportsLogic. The constructor builds a fixed report set once. Reads hand out those same
 * objects, and posting appends to both the flat list used for id lookup and the own-reports list,
 * so a posted report shows up in later reads on the same instance. Attached file bytes are kept
 * apart, keyed by report id.
 */
using DataModel.Common;
using DataModel.Directory2;
using DataModel.Requests.Reports;
using DataModel.Responses.Reports;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class MockReportsLogic : BaseLogic, IReportsLogic
    {
        public MockReportsLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
            Init();
        }

        /// <summary>
        /// Returned as is from GetMyAndSubordinatesReports, so callers receive the live object that
        /// PostReport keeps adding to.
        /// </summary>
        private ReportListResponse _reportListResponse;

        /// <summary>
        /// Flat list of every report, own and subordinate. GetReport searches it by id, and
        /// PostReport derives the next id from its last entry.
        /// </summary>
        private List<ReportItem> _allReports;
       
        /// <summary>
        /// Pairs of report id and file bytes, kept as a list rather than a dictionary, so a lookup
        /// takes the first pair whose key matches.
        /// </summary>
        private List<KeyValuePair<int, byte[]>> _files;


        private void Init()
        {
            _reportListResponse = new ReportListResponse()
            {
                MyReports = new List<ReportItem>(),
                SubordinatesReports = new List<SubordinateReportItem>()
            };

            // A single counter shared by both loops gives every generated report a distinct id:
            // the 20 own reports take 1 to 20, and subordinates 1 to 4 take 21 to 100.
            int id = 1;
            int max = 20;

            _allReports = new List<ReportItem>();
            _files = new List<KeyValuePair<int, byte[]>>();

            for (int i = 0; i < max; i++)
            {
                _reportListResponse.MyReports.Add(new ReportItem()
                {
                    Id = id++,
                    Date = new DateTime(2020, 1, i + 1),
                    Description = $"- Сделал {i} задач{Environment.NewLine}- Отправил на CR {max - i} строк кода{Environment.NewLine}- Проверил дизайн{Environment.NewLine}-Выпил чаю",
                    CreatedAt = new DateTime(2020, 1, i + 1)
                });
            }



            int subordinatesLen = 5;
            for (int i = 0; i < subordinatesLen; i++)
            {
                _reportListResponse.SubordinatesReports.Add(new SubordinateReportItem()
                {
                    Subordinate = new BaseUserModel()
                    {
                        Name = $"Иванов Иван Иванович {i}",
                        Job = $"Старший сварщик {i} разряда",
                        Login = $"login{i}"
                    },
                    Reports = new List<ReportItem>()
                });
                // The first subordinate keeps an empty report list, so the set always includes a
                // subordinate with no reports.
                if (i == 0)
                {
                    continue;
                }

                for (int j = 0; j < max; j++)
                {
                    _reportListResponse.SubordinatesReports[i].Reports.Add(new ReportItem()
                    {
                        Id = id++,
                        Date = new DateTime(2020, 1, i + 1),
                        Description = $"- Сделал {j} задач{Environment.NewLine}" +
                                        $"- Отправил на CR {subordinatesLen + j -i} строк кода{Environment.NewLine}- Проверил дизайн{Environment.NewLine}- Выпил чаю",
                        CreatedAt = new DateTime(2020, 1, j + 1),
                    });
                }
            }

            // Own reports are copied first and each subordinate's reports are appended in order.
            // This keeps the ids ascending, so LastOrDefault in PostReport lands on the highest
            // id, which is 100 after construction.
            _allReports = _reportListResponse.MyReports.ToList();
            for (int i = 0; i < _reportListResponse.SubordinatesReports.Count(); i++)
            {
                _allReports = _allReports.Concat(_reportListResponse.SubordinatesReports[i].Reports).ToList();
            }
        }

        public Task<ReportListResponse> GetMyAndSubordinatesReports(CancellationToken token)
        {
            return Task.FromResult(_reportListResponse);
        }

        public Task<ReportResponse> GetReport(int id, CancellationToken token)
        {
            ReportResponse report = new ReportResponse()
            {
                AuthorFullName = $"Самый Лучший Автор {id} отчета"
            };
            var model = _allReports.FirstOrDefault(x => x.Id == id);
            if (model == null)
            {
                // An unknown id surfaces as a NotFound logic exception rather than a null report.
                throw new LogicException(LogicExceptionType.NotFound, null);
            }

            report.Date = model.Date;
            report.CreatedAt = model.CreatedAt;
            report.Description = model.Description;
            report.Id = model.Id;

            // The file lookup runs only once at least one file has been posted; the matching
            // pair's bytes go into the response under a fixed file name.
            if (_files?.Count() > 0)
            {
                var file = _files.FirstOrDefault(x => x.Key == id);
                report.File = new FileModelByteArray()
                {
                    Data = file.Value,
                    Name = "sample.png",
                };
            }

            return Task.FromResult(report);
        }

        public Task<bool> PostReport(ReportRequest data, CancellationToken token)
        {
            // The new id is one past the last report's id: 101 on the first post, or 1 if the list
            // were empty. CreatedAt is the local posting time, not the requested date.
            ReportItem report = new ReportItem()
            {
                Id = (_allReports.LastOrDefault()?.Id ?? 0) + 1,
                Date = data.Date,
                Description = data.Description,
                CreatedAt = DateTime.Now
            };
            _allReports.Add(report);
            _reportListResponse.MyReports.Add(report);
            if (data.File != null)
            {
                _files.Add(new KeyValuePair<int, byte[]>(report.Id, data.File.Data));
            }
            return Task.FromResult(true);
        }
    }
}
