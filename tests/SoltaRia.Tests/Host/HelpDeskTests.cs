using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>J35–J36, J41: HelpDesk requests, the template catalogue and the hotline, through the real app in the headless host against the servers' stand-in.</summary>
    public class HelpDeskTests : IClassFixture<AppRun>
    {
        private static readonly string[] OpenRepairTemplate = { "tab Сервисы", "wait 1000", "tap Заявки", "until принтер", "tap Создать заявку", "until Оборудование",
            "type Поиск ремонт", "until Ремонт оборудования", "tap Ремонт оборудования", "until Инвентарный", "type 5 Сломан монитор", "type 7 Монитор мигает и гаснет" };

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

        [Fact]
        public void TemplateFoundBySearch_FilledAndSaved_JoinsMyOpenRequests()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenRepairTemplate).Concat(new[] { "type 9 104233", "tap 10",
                "tap Создать заявку", "until Заявка успешно подана", "tap К заявкам", "until принтер", "refresh", "until Ремонт оборудования", "show" }).ToArray());

            var list = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Ремонт оборудования", list);
            Assert.Contains("Не печатает принтер на 3 этаже", list);
        }

        [Fact]
        public void TemplateField_NotMatchingItsPattern_IsRefusedWithTheAppsMessage()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenRepairTemplate).Concat(new[] { "type 9 12AB",
                "tap Создать заявку", "until заполнено неверно", "show" }).ToArray());

            var form = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Поле Инвентарный номер заполнено неверно", form);
            Assert.DoesNotContain("Заявка успешно подана", form);
        }

        [Fact]
        public void Hotline_TopicAndMessage_IsSent()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 1000", "tap Горячая линия", "until Отправить сообщение",
                "tap 1", "until условий труда", "tap 4", "until Отправить сообщение", "type 2 На складе не выдают средства защиты",
                "tap Отправить сообщение", "until Сообщение отправлено", "show" }).ToArray());

            var sent = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Сообщение отправлено", sent);
            Assert.DoesNotContain("HotlinePage", sent);
        }

        [Fact]
        public void Hotline_WithoutATopic_IsRefusedWithTheAppsMessage()
        {
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 1000", "tap Горячая линия", "until Отправить сообщение",
                "type 2 На складе не выдают средства защиты", "tap Отправить сообщение", "until Выберите тему", "show" }).ToArray());

            var form = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("HotlinePage", form);
            Assert.Contains("Выберите тему", form);
        }
    }
}
