using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>J35–J42: HelpDesk requests, through the real app in the headless host against the servers' stand-in.</summary>
    public class HelpDeskTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public HelpDeskTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void MyRequests_ClosedSegmentSearch_OpensTheRequestsDetails()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 1000", "tap Заявки", "until принтер",
                "tap Решенные", "until Visio", "type Поиск мыш", "wait 1500", "tap 8", "until Номер запроса", "show" }).ToArray());

            var details = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("RequestDetailPage", details);
            Assert.Contains("REQ000041003", details);
            Assert.Contains("Сломалось колесо прокрутки", details);
        }
    }
}
