using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>J67–J68: the to-do list, through the real app in the headless host against the servers' stand-in.</summary>
    public class ToDoListTests : IClassFixture<AppRun>
    {
        private static readonly string[] OpenToDoList = { "tab Сервисы", "wait 1000", "tap ToDoList", "until Renew the VPN" };

        private readonly AppRun _run;

        public ToDoListTests(AppRun run)
        {
            _run = run;
        }

        private string Run(params string[] commands) =>
            _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenToDoList).Concat(commands).ToArray());

        [Fact]
        public void NewIssue_JoinsMyIssues_AndAClosedIssueStaysClosedAfterReopening()
        {
            var screen = Run("tap Добавить задачу", "until Сохранить", "type 1 Order new laptops", "tap Сохранить", "until Order new laptops",
                "tap 7", "wait 2000", "back", "wait 1000", "tap ToDoList", "until Renew the VPN", "show");

            var reopened = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Order new laptops", reopened);
            Assert.Contains("Выполнено", reopened);
        }

        [Fact]
        public void NewIssue_WithoutATitle_IsRefusedWithTheAppsMessage()
        {
            var screen = Run("tap Добавить задачу", "until Сохранить", "tap Сохранить", "wait 1000", "show");

            Assert.Contains("Поле \"Название задачи\" должно быть заполнено", screen);
            Assert.Contains("Создание задачи", screen.Substring(screen.LastIndexOf("> show")));
        }
    }
}
