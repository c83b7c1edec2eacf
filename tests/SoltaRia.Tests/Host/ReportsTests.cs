/*
 * Writes a small PDF-like file, creates a report with text and that file, checks it in the user's
 * reports, then opens a subordinate's report and checks the unseen marks. The output is split into
 * its show blocks in order: the list with the new report, the report itself, then the
 * subordinates' list after the visit.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Reports to the manager, through the real app in the headless host against the servers' stand-in.</summary>
    public class ReportsTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public ReportsTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void NewReport_JoinsMine_AndASubordinatesReportOpenedCountsAsSeen()
        {
            // A fresh temp directory per run; the file only needs a PDF header and a name.
            var file = System.IO.Path.Combine(System.IO.Directory.CreateTempSubdirectory("reports-").FullName, "vpn-certificates.pdf");
            System.IO.File.WriteAllText(file, "%PDF-1.4 certificates");

            // Field 3 gets the report text and the file is added through the device-file choice
            // before saving. Then tap 4 opens the new report, and under От сотрудников tap 5 opens
            // Anton Kozlov and tap 2 opens a Week 49 report. Two backs with waits return to the
            // list before the last show.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap Отчёты", "until Создать новый", "tap Создать новый", "until Сохранить отчет",
                "type 3 Week 50: the VPN certificates renewed.", $"pick {file}", "tap Добавить документ", "until Файл с устройства",
                "answer Файл с устройства", "until vpn-certificates", "tap Сохранить отчет", "until К отчетам", "tap К отчетам", "until Week 50", "show",
                "tap 4", "until Автор", "wait 1000", "show", "back", "until Week 50",
                "tap От сотрудников", "until Anton Kozlov", "tap 5", "until Week 49", "tap 2", "until Автор", "back", "wait 1000", "back", "wait 2000", "show",
            }).ToArray());

            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("Week 50: the VPN certificates renewed.", shows[0]);
            // The attachment name on the opened report.
            Assert.Contains("\"vpn-certificates\"", shows[1]);
            Assert.Contains("Maria Sidorova", shows[2]);
            // Exactly one quoted "+1" mark is left on the list after one report was opened.
            Assert.Single(Regex.Matches(shows[2], "\"\\+1\""));
        }
    }
}
