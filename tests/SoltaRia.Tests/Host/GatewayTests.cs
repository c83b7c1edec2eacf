using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>J60–J61: the Universal Gateway's document packages, through the real app in the headless host against the servers' stand-in.</summary>
    public class GatewayTests : IClassFixture<AppRun>
    {
        private static readonly string[] OpenSearch = { "tab Сервисы", "wait 1000", "tap УШ документы", "wait 500", "tap Поиск пакетов документов", "until Показать результаты" };

        private readonly AppRun _run;

        public GatewayTests(AppRun run)
        {
            _run = run;
        }

        private string Run(params string[] commands) =>
            _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenSearch).Concat(commands).ToArray());

        private static string LastShow(string screen) => screen.Split("\n> ").Last(block => block.StartsWith("show"));

        [Fact]
        public void BlockedPackage_FoundBySearch_ShowsItsBlockHistory_AndTheConfirmedFixLiftsTheBlock()
        {
            var screen = Run("type 3 stroy", "tap Показать результаты", "until UCM-2026-004512", "tap 4", "until История обработки",
                "tap История блокировок", "until The invoice has no signature", "show", "back", "until История обработки",
                "tap \"Подтвердить исправление\"", "until Ответ", "type 1 The director signed the invoice again.", "tap 2", "answer Да",
                "until Block lifted", "back", "wait 1500", "show");

            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("UgBlockHistoryDetailsPage", shows[0]);
            Assert.Contains("Olga Kuznetsova", shows[0]);
            Assert.Contains("UgSearchResultsPage", shows[1]);
            Assert.Contains("Block lifted", shows[1]);
        }

        [Fact]
        public void AdvancedSearch_WithNoCriteria_IsRefusedWithTheAppsMessage()
        {
            var screen = Run("tap 1", "wait 500", "tap Показать результаты", "wait 1000", "show");

            Assert.Contains("Недостаточно критериев для поиска", LastShow(screen));
        }
    }
}
