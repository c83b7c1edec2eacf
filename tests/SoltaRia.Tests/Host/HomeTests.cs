/*
 * Checks the app's shell across tabs and Home: widget and tile settings, global search, deep
 * links, stories, easter eggs, pushes and notification subscriptions. Each test gives the shared
 * fixture a command script, usually behind the unlock commands, and inspects the printed
 * transcript. The persistence tests run Host twice on one phone directory from SignedInPhone, so
 * whatever the first run saved must show up in the second run. Carriage returns are stripped
 * wherever an expectation spans several lines.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The tabs, the Services menu, Home's widgets, stories, search, pushes, links and easter eggs, through the real app in the headless host.</summary>
    public class HomeTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public HomeTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// Shortcut for tests that need a fresh signed-in phone and nothing before the unlock
        /// commands.
        /// </summary>
        private string Run(params string[] commands) => _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(commands).ToArray());

        [Fact]
        public void Home_ShowsTheServersWidgets_AndWidgetsReorderedAndHiddenInItsSettingsStaySoAfterARestart()
        {
            // Kept in a variable so that the second Host call starts from the state the first call
            // left on this phone.
            var phone = _run.SignedInPhone();
            // drag 1 2 moves the first widget group below the second, which the order assertions
            // check. Saving and then waiting for HomePage makes the settings be stored before this
            // run ends.
            var screen = _run.Host(phone, AppRun.Unlock.Concat(new[] { "until Настроить главный экран", "show", "tap \"Настроить главный экран\"",
                "until Ваши виджеты", "drag 1 2", "tap 6", "until Добавить виджеты", "tap \"Сохранить настройки\"", "until HomePage" }).ToArray());
            // A second session on the same phone stands in for the restart. Its final show is the
            // screen the restart assertions read.
            var restarted = _run.Host(phone, AppRun.Unlock.Concat(new[] { "until Настроить главный экран", "tap \"Важная информация\"", "until Heating", "tap 9", "show" }).ToArray());

            Assert.Contains("Пора менять пароль", screen);
            Assert.Contains("Горячая линия", screen);
            Assert.Contains("Отчёты", screen);
            Assert.Contains("Корпоративный университет", screen);
            // Before the change, Требует внимания is printed above Актуальное. After the restart
            // the order must be the reverse, as checked below.
            Assert.True(screen.IndexOf("\"Требует внимания\"") < screen.IndexOf("\"Актуальное\""));
            // Only the final show of the restarted run is checked, and the hidden widgets must be
            // absent from it.
            var home = restarted.Substring(restarted.LastIndexOf("> show"));
            Assert.Contains("Горячая линия", home);
            Assert.DoesNotContain("Важная информация", home);
            Assert.DoesNotContain("Попробуйте", home);
            Assert.True(home.IndexOf("\"Актуальное\"") < home.IndexOf("\"Требует внимания\""));
        }

        [Fact]
        public void ServicesSettings_HidesATile_ThatStaysHiddenAfterARestart_AndTheGatewayTileOpensItsSheet()
        {
            var phone = _run.SignedInPhone();
            // This session only changes the settings, so its transcript is discarded. The next
            // session on the same phone shows whether the tile stayed hidden.
            _run.Host(phone, AppRun.Unlock.Concat(new[] { "tab Сервисы", "until Настроить", "tap \"Настроить\"", "until видимость", "tap 6", "until Switch off", "back" }).ToArray());

            // The Services screen is shown before the gateway tile is tapped, so the hidden-tile
            // check reads the tile list itself. The gateway's sheet is then checked in the whole
            // transcript.
            var screen = _run.Host(phone, AppRun.Unlock.Concat(new[] { "tab Сервисы", "until Телепорт", "show", "tap \"УШ документы\"", "until Мои пакеты" }).ToArray());

            var services = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("HR-сервисы", services);
            Assert.DoesNotContain("Remedy ИТ", services);
            Assert.Contains("Поиск пакетов документов", screen);
        }

        [Fact]
        public void GlobalSearch_AResultOpensItsPage_AndTheQueryIsRemembered()
        {
            // Typing отп into search field 1 and tapping result 8 opens the vacations page. Two
            // backs return to Home, and reopening search must still list the earlier query.
            var screen = Run("tap 5", "until Сервисы", "type 1 отп", "until График", "tap 8", "until VacationsPage", "back", "back",
                "until Попробуйте", "tap 5", "until Сервисы", "show");

            Assert.Contains("График и заявления на отпуск", screen);
            Assert.Contains("VacationsPage", screen);
            // The query must appear quoted as a screen label after the last show, not merely
            // echoed in the type command.
            Assert.Contains("\"отп\"", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void Links_APortalLinkWaitsForThePin_ALinkInAWebViewOpensItsPage_OpenPageChecksTheServer_AndAnUnknownLinkShowsThePrompt()
        {
            // The link arrives while the PIN page is up. It takes the place of the first unlock
            // command, and only the next four unlock commands follow. The link's page must then
            // open after unlocking.
            var screen = _run.Host(_run.SignedInPhone(), new[] { "until CodePage", "link https://portal.example/?open_url=https%3A%2F%2Fintranet.example%2F%3Fopen_page%3DVacations" }
                .Concat(AppRun.Unlock.Skip(1).Take(4))
                .Concat(new[] { "until VacationsPage", "back", "until Попробуйте", "tap 5", "until Сервисы", "type 1 курс", "until Корпоративный университет",
                    "tap 8", "until Спланировать", "tap \"Спланировать отпуск с учётом курсов\"", "until Мои отпуска",
                    "link https://portal.example/news/unknown-section", "until Попробуйте найти сервис вручную" }).ToArray());
            var sidorova = _run.Host(_run.SignedInPhone("msidorova"), AppRun.Unlock.Concat(new[] { "until Попробуйте", "tap \"ToDoList\"", "until недоступен" }).ToArray());

            // The page from the portal link must appear before Home's Попробуйте text first shows.
            Assert.True(screen.IndexOf("VacationsPage") < screen.IndexOf("Попробуйте"));
            Assert.Contains("Управление проектами", screen);
            // After tapping the planning button inside the course page, the vacations screen must
            // be what the last tap produced.
            Assert.Contains("Мои отпуска", screen.Substring(screen.LastIndexOf("> tap")));
            // The unknown link is followed by the last until, so the alert is looked for only
            // after that point.
            Assert.Contains("alert: Не удалось открыть ссылку", screen.Substring(screen.LastIndexOf("> until")));
            Assert.Contains("ToDoList недоступен для вашей компании", sidorova);
        }

        [Fact]
        public void Stories_OpenFullScreen_AdvanceByThemselves_AndAStorysButtonOpensItsLinkInsteadOfTheStory()
        {
            // Waits for a later story, then taps its Подробнее button. The 16-second wait gives
            // the stories time to advance on their own, and the final show must still be the web
            // page.
            var screen = Run("until Новый офис", "tap \"Новый офис\"", "until Как добраться", "until Курсы декабря", "tap \"Подробнее\"",
                "until Деловая переписка", "wait 16000", "show");

            Assert.Contains("Новый офис на Лесной", screen);
            var page = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("WebViewPage", page);
            Assert.Contains("Управление проектами: 14–18 декабря.", page);
        }

        [Fact]
        public void EasterEggs_TheWelcomeOneShowsOnce_AndTheShakeOneOnAShakeOnce()
        {
            // sleep and resume happen before the first shake. After the egg is closed, a second
            // shake is given three seconds to do something before the final show.
            var screen = Run("until Попробуйте", "sleep", "resume", "shake", "until You found it", "back", "until Попробуйте", "shake", "wait 3000", "show");

            // Exactly one analytics line for the easter egg screen shows that the second shake
            // opened nothing.
            Assert.Single(Regex.Matches(screen, @"\[analytics\] screen EasterEggsPage"));
            Assert.Contains("Shaking works.", screen);
            Assert.DoesNotContain("Thanks for signing in", screen);
            // The final screen must not be the easter egg page.
            Assert.DoesNotContain("EasterEggsPage", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void Pushes_JoinTheInbox_TheDetailReadsTheServersCache_AndARoutedPushOpensItsPage()
        {
            // Four pushes are sent: a JSON push with an id, a routed one written as action, title,
            // a bar and the body, a JSON push with isShow false, and a plain one with action None.
            // The inbox detail for the first push and then the system notifications of the other
            // two are opened.
            var screen = Run("until Новый офис",
                "push {\"id\":\"c-101\",\"title\":\"Плановые работы\",\"body\":\"Почта будет недоступна\",\"isExpandable\":true,\"tapAction\":\"None\",\"isShow\":true}",
                "push OpenBirthdays Дни рождения | Сегодня день рождения у коллеги",
                "push {\"title\":\"Тихое\",\"body\":\"Без показа\",\"tapAction\":\"None\",\"isShow\":false}", "push None Совещание | В 15:00",
                "tap 4", "until Уведомления", "tap \"Плановые работы\"", "until В субботу", "back", "back", "until Новый офис",
                "notification Дни рождения", "until BirthdaysPage", "notification Совещание", "until PushNotificationDetailsPage");

            Assert.Contains("Почта будет недоступна", screen);
            // The detail shows a longer text than the push body, which the test name attributes to
            // the server's cache.
            Assert.Contains("В субботу с 10:00 до 14:00 почта будет недоступна.", screen);
            Assert.Contains("BirthdaysPage", screen);
            // The push with isShow false must still be listed with its title, but the host must
            // never print a system notification for it.
            Assert.Contains(" \"Тихое\"", screen);
            Assert.DoesNotContain("notification: Тихое", screen);
            // Tapping the notification whose action is None opens the details page with its body.
            Assert.Contains("\"В 15:00\"", screen.Substring(screen.LastIndexOf("> notification")));
        }

        [Fact]
        public void NotificationSettings_ASwitchChangesTheSubscriptions_AndShowsAgainOnReopening()
        {
            // tap 5 flips a switch on the subscriptions page. The page is reopened and shown, then
            // the push settings are edited and saved, and the script ends with backs.
            var screen = Run("tap 4", "until Уведомления", "tap 3", "until Дни рождения", "tap 5", "wait 3000", "back",
                "until Уведомления", "tap 3", "until Дни рождения", "show", "tap 3", "wait 1500", "tap 3", "until Сохранить", "tap Сохранить", "wait 1500", "back", "wait 1000");

            var reopened = screen.Substring(screen.LastIndexOf("> show"));
            // Switch 6 under Remedy ИТ must be off after the flip at tap 5 and the reopening,
            // while switch 10 is still on.
            Assert.Contains("\"Remedy ИТ\"\n  [5] ▸ tap area:\n    [6] Switch off", reopened.Replace("\r", ""));
            Assert.Contains("[10] Switch on", reopened);
            // Just before saving, checkbox 2 must be ticked on the settings screen.
            Assert.Contains("[2] [x]", screen.Substring(screen.LastIndexOf("> tap Сохранить")));
            Assert.Contains("\"ToDoList\"\n    [4] ▸ tap area:\n      [5] Switch on", screen.Substring(screen.LastIndexOf("> back")).Replace("\r", ""));

            // A to-do topic turned off on its own page stays off when another switch saves the set.
            var kept = Run("tap 4", "until Уведомления", "tap 3", "until Дни рождения", "tap 3", "until Сохранить", "tap 2", "tap Сохранить", "wait 1500",
                "back", "until Дни рождения", "tap 6", "wait 1500", "back", "until Уведомления", "tap 3", "until Дни рождения", "tap 3", "until Сохранить", "show");
            // After the to-do topic is turned off on its own page and saved, switch 6 is flipped
            // on the subscriptions page, and that screen must report switch 7 on.
            Assert.Contains("[7] Switch on", kept.Substring(kept.LastIndexOf("> tap 6")));
            // Reopening the topic page must still show Push-уведомления unticked, so saving the
            // other switch did not turn it back on.
            Assert.Contains("\"Push-уведомления\"\n    [2] [ ]", kept.Substring(kept.LastIndexOf("> show")).Replace("\r", ""));
        }
    }
}
