using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>J66: reports to the manager, through the real app in the headless host against the servers' stand-in.</summary>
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
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap Отчёты", "until Создать новый", "tap Создать новый", "until Сохранить отчет",
                "type 3 Week 50: the VPN certificates renewed.", "tap Сохранить отчет", "until К отчетам", "tap К отчетам", "until Week 50", "show",
                "tap От сотрудников", "until Anton Kozlov", "tap 5", "until Week 49", "tap 2", "until Автор", "back", "wait 1000", "back", "wait 2000", "show",
            }).ToArray());

            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("Week 50: the VPN certificates renewed.", shows[0]);
            Assert.Contains("Maria Sidorova", shows[1]);
            Assert.Single(Regex.Matches(shows[1], "\"\\+1\""));
        }
    }
}
