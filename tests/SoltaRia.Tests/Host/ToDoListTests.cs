/*
 * Runs the to-do list in the headless host for a signed-in phone and checks the printed screens.
 * The tests cover new and closed issues, the done group, subtasks kept across an assignee change,
 * the empty-title check, and a manager's reaction and comment on a subordinate's report. Run puts
 * AppRun.Unlock and OpenToDoList before each script, so every script starts on the list once it
 * shows its first issue. Most tests read only the text from the last "> show" onward.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The to-do list and its reports, through the real app in the headless host against the servers' stand-in.</summary>
    public class ToDoListTests : IClassFixture<AppRun>
    {
        private static readonly string[] OpenToDoList = { "tab Сервисы", "wait 1000", "tap ToDoList", "until Renew the VPN" };

        private readonly AppRun _run;

        public ToDoListTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// Every script starts on the open to-do list of a signed-in phone.
        /// </summary>
        private string Run(params string[] commands) =>
            _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenToDoList).Concat(commands).ToArray());

        /// <summary>
        /// Adds an issue, closes it with tap 10, leaves the service and reopens it. The reopened
        /// list must still show the issue under "Выполнено".
        /// </summary>
        [Fact]
        public void NewIssue_JoinsMyIssues_AndAClosedIssueStaysClosedAfterReopening()
        {
            var screen = Run("tap Добавить задачу", "until Сохранить", "type 1 Order new laptops", "tap Сохранить", "until Order new laptops",
                "tap 10", "wait 2000", "back", "wait 1000", "tap ToDoList", "until Renew the VPN", "show");

            // Only the text after the last show counts, so earlier screens that list the new issue
            // cannot satisfy the checks.
            var reopened = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Order new laptops", reopened);
            Assert.Contains("Выполнено", reopened);
        }

        /// <summary>
        /// Reacts to a subordinate's report and backs out to the subordinate list. It then leaves
        /// the service, reopens the same report and adds a comment.
        /// </summary>
        [Fact]
        public void ManagersComment_OnASubordinatesReport_IsKept_AndTheReportCountsAsViewed()
        {
            // Path from the list to one report. It runs twice, before and after the service is
            // left.
            string[] openAntonsReport = { "tap Сотрудники", "until Anton Kozlov", "tap 6", "until Update the switch", "tap Отчеты", "until 05 December", "tap 5", "until Комментарий" };

            var screen = Run(openAntonsReport.Concat(new[] { "tap 3", "tap 11", "until Комментарий руководителя", "back", "until Сотрудник", "back", "until Прямые подчиненные", "wait 1000", "show",
                "back", "until Настроить", "tap ToDoList", "until Renew the VPN" }).Concat(openAntonsReport)
                .Concat(new[] { "show", "tap 2", "type 10 \"Молодец\", так держать", "tap 11", "wait 1500", "show" }).ToArray());

            // Each block between "\n> " lines that starts with "show" is one screen, so shows[0]
            // to shows[2] are the three shows in order.
            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("Anton Kozlov", shows[0]);
            // The subordinate list must carry no "+1" once the report was opened.
            Assert.DoesNotContain("\"+1\"", shows[0]);
            Assert.Contains("\"👍\"", shows[1]);
            // A comment in quotes goes to the server as a JSON string too.
            Assert.Contains("\"\"Молодец\", так держать\"", shows[2]);
        }

        /// <summary>
        /// Closes an issue, switches to "Назначенные мной" and back, and checks that the issue is
        /// still in the done group.
        /// </summary>
        [Fact]
        public void ClosedIssue_StaysInTheDoneGroup_AfterSwitchingToAssignedByMeAndBack()
        {
            var screen = Run("tap 10", "until перенесена в закрытые", "wait 1000", "tap Назначенные мной", "until Check the backup", "tap Мои задачи",
                "until Renew the VPN", "wait 1000", "show");

            // The last show is the list after switching back. It must show "Выполнено" and not
            // "Потом".
            var back = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Выполнено", back);
            Assert.DoesNotContain("Потом", back);
        }

        /// <summary>
        /// Adds a subtask before choosing the assignee, then picks the assignee with tap 3.
        /// </summary>
        [Fact]
        public void NewIssue_TheSameAssigneePickedAgain_KeepsItsSubtasks()
        {
            var screen = Run("tap Добавить задачу", "until Сохранить", "tap Добавить подзадачу", "until Название подзадачи", "type 2 Unpack the boxes", "tap 4",
                "until Unpack the boxes", "tap Исполнитель", "until Anton Kozlov", "tap 3", "until Создание задачи", "wait 1000", "show");

            // The subtask must still be on the creation page after the assignee is picked.
            Assert.Contains("Unpack the boxes", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void NewIssue_WithoutATitle_IsRefusedWithTheAppsMessage()
        {
            // Saving with no title must be refused.
            var screen = Run("tap Добавить задачу", "until Сохранить", "tap Сохранить", "wait 1000", "show");

            // The message may appear anywhere in the output, while the last show must still be the
            // creation page.
            Assert.Contains("Поле \"Название задачи\" должно быть заполнено", screen);
            Assert.Contains("Создание задачи", screen.Substring(screen.LastIndexOf("> show")));
        }
    }
}
