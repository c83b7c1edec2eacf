using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Approvals, BPM vacation plans, Remedy and Remedy TB through the real app in the headless host against the servers' stand-in.</summary>
    public class ApprovalsTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public ApprovalsTests(AppRun run)
        {
            _run = run;
        }

        private string Run(string login, params string[] commands) =>
            _run.Host(_run.SignedInPhone(login), AppRun.Unlock.Concat(commands).ToArray());

        [Fact]
        public void ApprovalsInbox_ShowsEachSystemsTab_AndSearchFiltersTheItems()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap Согласования", "until Договор аренды склада", "show",
                "type \"Поиск по названию\" склад", "wait 1500", "show");

            var inbox = screen.Substring(0, screen.LastIndexOf("> type"));
            Assert.Contains("\"IMS\"", inbox);
            Assert.Contains("\"BPM\"", inbox);
            Assert.Contains("Изменение: обновление VPN-шлюза", inbox);
            var found = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Договор аренды склада", found);
            Assert.DoesNotContain("Изменение: обновление VPN-шлюза", found);
        }

        [Fact]
        public void ApprovalAction_WithAComment_IsPosted_AndTheItemLeavesTheInbox()
        {
            var screen = Run("ipetrov", "tab Сервисы", "tap Согласования", "until Закупка ноутбуков", "tap Закупка ноутбуков",
                "until Бюджет", "tap 5", "until Статья бюджета", "show", "back", "until Вернуть на доработку",
                "tap \"Вернуть на доработку\"", "until Что нужно доработать", "type \"Введите текст\" Нужна спецификация от ИТ",
                "tap \"Вернуть на доработку\"", "until Действие успешно выполнено", "wait 1500", "show");

            Assert.Contains("ИТ-оборудование", screen);
            var inbox = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Согласования", inbox);
            Assert.DoesNotContain("Закупка ноутбуков", inbox);
        }
    }
}
