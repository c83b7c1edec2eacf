/*
 * Covers the Service Desk catalogue: starring a blueprint, submitting a blueprint's web form, and
 * filtering, opening and replying to applications. Run prepends AppRun.Unlock and OpenServiceDesk,
 * so each test starts on the section list of a signed-in phone. Assertions look at show dumps cut
 * out of the host's output, either by LastShow or by splitting on "> show".
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The Service Desk catalogue, a blueprint's web form and my applications, through the real app in the headless host.</summary>
    public class ServiceDeskTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// Opens Service Desk from the services tab and waits for its section list.
        /// </summary>
        private static readonly string[] OpenServiceDesk = { "tab Сервисы", "wait 1000", "tap Service Desk", "until Разделы" };

        private readonly AppRun _run;

        public ServiceDeskTests(AppRun run)
        {
            _run = run;
        }

        private string Run(params string[] commands) => _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenServiceDesk).Concat(commands).ToArray());

        /// <summary>The screen the host printed for the last "show".</summary>
        private static string LastShow(string output) => output.Substring(output.LastIndexOf("> show", StringComparison.Ordinal)).Split("\n> ")[0];

        [Fact]
        public void BlueprintStarredInItsService_ShowsOnTheFavouritesPage()
        {
            // The blueprint is reached by a search and starred with tap 6; three backs go up to
            // the services page and Service Desk is opened anew before the favourites are shown.
            var screen = Run("type Поиск связь", "until list (1 rows)", "tap 3", "until Оборудование", "tap Оборудование", "until Принтеры и МФУ",
                "tap Принтеры и МФУ", "until Принтер не печатает", "tap 6", "wait 1000", "back", "back", "back", "until Горячая линия",
                "tap Service Desk", "until Разделы", "tap Избранное", "until ServiceDeskFavouritePage", "wait 500", "show");

            var favourites = LastShow(screen);
            Assert.Contains("Принтер не печатает", favourites);
            // A blueprint in the favourites besides the one just starred.
            Assert.Contains("Доступ к 1С: Бухгалтерия", favourites);
        }

        [Fact]
        public void BlueprintWebFormSubmitted_OpensTheCreatedApplication_WhichJoinsMyApplications()
        {
            // The blueprint's form needs a Service Desk login first; the submitted form leads to
            // the created application, and after going back twice Service Desk is opened anew.
            var screen = Run("type Поиск ноутбук", "until Выдать ноутбук", "tap 5", "until Вход в Service Desk", "type Логин ipetrov", "type Пароль petrov-pass",
                "tap Войти", "until Отправить заявку", "type Модель ThinkPad T14", "type Комментарий Для нового сотрудника", "tap Отправить заявку",
                "until Заявка создана", "tap В заявку", "until ServiceDeskApplicationDetailPage", "tap Comment", "wait 500", "show",
                "back", "until ServiceDeskPage", "back", "until Горячая линия", "tap Service Desk", "until Разделы", "wait 1000", "show");

            // shows[0] is the output before the first show, shows[1] the application's details and
            // shows[2] the Service Desk page; each piece runs to the next "> show".
            var shows = screen.Split("> show");
            Assert.Contains("Выдать ноутбук", shows[1]);
            // The form's fields as the application's text holds them.
            Assert.Contains("Модель: ThinkPad T14; Комментарий: Для нового сотрудника", shows[1]);
            Assert.Contains("ServiceDeskPage", shows[2]);
            // The new application's number on the Service Desk page.
            Assert.Contains("№ SD-1006", shows[2]);
        }

        [Fact]
        public void TaskFileDownloaded_AndAReplyWithAFile_JoinsTheTasksWorkLog()
        {
            // The new phone's directory only serves as a place for the file to attach.
            var file = Path.Combine(AppRun.NewPhone(), "inventory.txt");
            File.WriteAllText(file, "Инвентарный номер 104233");

            // The archive is filtered to applications with an attachment, leaving one row; then an
            // active one is found by "монитор". Its status goes through Требуется информация,
            // Исполнение and Диагностика, the file instrukciya is opened, and a reply with the
            // picked file and a text is sent.
            var screen = Run("tap Смотреть все", "until ServiceDeskAllApplicationsPage", "tap Архивные", "until SD-0985", "tap 4", "until С вложением",
                "tap С вложением", "tap Применить", "until list (1 rows)", "show", "tap Активные", "until SD-1002", "type 3 монитор\\n", "until list (1 rows)", "tap 9", "until Replies",
                "tap Требуется информация", "until Исполнение", "tap Исполнение", "tap Диагностика", "until instrukciya", "tap instrukciya", "wait 1000",
                "tap Ответить", "until Введите ответ", $"pick {file}", "tap Добавить документ", "answer Файл с устройства", "until inventory",
                "type 2 Номер 104233, кабель проверил", "tap Отправить", "until Ответ заявителя", "show");

            // The first show block, cut before the next command: the filtered archive.
            var archive = screen.Split("> show")[1].Split("\n> ")[0];
            // The filter keeps SD-0990 and drops SD-0985.
            Assert.True(archive.Contains("№ SD-0990") && !archive.Contains("№ SD-0985"));
            // The host prints the file it opened, with its full name.
            Assert.Contains("→ open file: \"instrukciya.txt\"", screen);
            // The last show, after the reply joined the work log.
            var workLog = LastShow(screen);
            Assert.Contains("Номер 104233, кабель проверил", workLog);
            Assert.Contains("inventory", workLog);
        }
    }
}
