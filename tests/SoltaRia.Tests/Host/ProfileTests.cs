/*
 * Tests the profile area: Aura settings across a restart, its readme from first sign-in,
 * equipment, duties, the office pass, the menu per user, sign-out, feedback and the about and
 * rating pages. SignedInPhone returns a directory path: tests write files into it and reuse it for
 * a second Host call, which acts as a restart with the state the first run left. Most tests
 * prepend AppRun.Unlock and ToProfile to their commands.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Profile and the app: sign-out, settings and Aura, feedback, about and rating, equipment, duties, the office pass.</summary>
    public class ProfileTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// Opens the profile from the main screen, waiting for its Настройки entry.
        /// </summary>
        private static readonly string[] ToProfile = { "tap 1", "until Настройки" };

        private readonly AppRun _run;

        public ProfileTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// Takes the phone so a test can run the host twice on the same one.
        /// </summary>
        private string Run(string phone, params string[] commands) =>
            _run.Host(phone, AppRun.Unlock.Concat(commands).ToArray());

        [Fact]
        public void AuraSwitch_StartsTheNetworkQualityService_AndStaysOnAfterARestart()
        {
            // One phone for both runs, so the second Host call starts from the settings the first
            // one saved.
            var phone = _run.SignedInPhone();
            // Turns Aura on with tap 1 on its page and returns to settings, which must read Вкл.
            var first = Run(phone, ToProfile.Concat(new[] { "tap Настройки", "until Качество связи", "tap Качество связи",
                "until Switch off", "tap 1", "until Switch on", "back", "until Вкл." }).ToArray());
            var restarted = Run(phone, ToProfile.Concat(new[] { "tap Настройки", "until Качество связи", "wait 1000", "show" }).ToArray());

            // A line the host logs when the service starts, in the first run's output.
            Assert.Contains("[host] network-quality service started", first);
            var settings = restarted.Substring(restarted.LastIndexOf("> show"));
            // The label and, on the next indented line, its value after the restart.
            Assert.Contains("\"Качество связи\"\n    \"Вкл.\"", settings);
        }

        [Fact]
        public void AuraReadme_OpensFromTheWelcomeEasterEggsLink()
        {
            // A new phone: sign in by password, set the code 1234 and enter it again, after which
            // the Aura prompt appears and Подробнее opens its readme.
            var screen = _run.Host(AppRun.NewPhone(), "until Авторизоваться", "tap Авторизоваться", "until Username", "type Username ipetrov",
                "type Password petrov-pass\\n", "until Задайте", "tap \"1\"", "tap \"2\"", "tap \"3\"", "tap \"4\"", "wait 1500",
                "tap \"1\"", "tap \"2\"", "tap \"3\"", "tap \"4\"", "until Помогите улучшить", "tap Подробнее", "until AuraReadmePage", "show");

            Assert.Contains("Сбор данных в приложении Наш PELTEMEX", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void MyEquipment_ListsWhatIUseAndOwn_AndTheDetailsCopyAFieldAndShowTheOwner()
        {
            // tap 4 opens one device's details; tapping the serial CN0D9F2H copies it, and tapping
            // the owner's name opens the owner's card.
            var screen = Run(_run.SignedInPhone(), ToProfile.Concat(new[] { "tap Оборудование", "until Cisco IP Phone 8841",
                "tap 4", "until Материально ответственное лицо", "tap CN0D9F2H", "show", "tap Konstantin Fedorov", "until kfedorov@corp.example" }).ToArray());

            Assert.Contains("Lenovo ThinkPad T14 Gen 3", screen);
            // An item that must not be in the user's list.
            Assert.DoesNotContain("HP t640 Thin Client", screen);
            Assert.Contains("Монитор", screen);
            Assert.Contains("Konstantin Fedorov", screen);
            // The owner's card, from the wait for the owner's mail address on.
            Assert.Contains("\"IT Director\"", screen.Substring(screen.LastIndexOf("> until kfedorov@corp.example")));
            Assert.Contains("[toast] Скопировано в буфер", screen);
            // The host prints what went to the clipboard, so the copied value itself is checked.
            Assert.Contains("→ clipboard: CN0D9F2H", screen);
        }

        [Fact]
        public void MyDuties_FromHomesWidget_ShowMyShiftsWithTheCoDutyColleagues()
        {
            // Back from the profile to the home screen, whose duty widget opens the duties.
            var screen = Run(_run.SignedInPhone(), ToProfile.Concat(new[] { "back", "until Ваша очередь", "tap Дежурство",
                "until Anton Kozlov", "show" }).ToArray());

            var duties = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Network on-call", duties);
            Assert.Contains("Service desk weekend", duties);
            Assert.Contains("Maria Sidorova", duties);
            Assert.Contains("Резервный дежурный", duties);
            // A person who is not on any of these shifts.
            Assert.DoesNotContain("Konstantin Fedorov", duties);
        }

        [Fact]
        public void ObraNexPass_ShowsTheQrOfThePassCode_RenewsItAsTheCodeChanges_AndListsTheOffices()
        {
            var phone = _run.SignedInPhone();
            // The file is written into the phone directory before the run; its three codes are
            // shown one after another as QR images.
            File.WriteAllText(Path.Combine(phone, "obranex.json"),
                "{ \"offices\": [ { \"name\": \"Main office\", \"address\": \"12 Lesnaya St\" } ], \"codes\": [ \"PASS-7001\", \"PASS-7002\", \"PASS+7003\" ] }");

            // Each "until" waits for the next code in the QR URL; '+' is percent-encoded as %2B,
            // so "PASS+7003" shows as data=PASS%2B7003. tap 2 then opens the list of offices.
            var screen = Run(phone, "tap Пропуск", "until data=PASS-7001", "until data=PASS-7002", "until data=PASS%2B7003", "tap 2", "until Где работает пропуск", "show");

            Assert.Contains("Поднесите QR-код к считывателю", screen);
            Assert.Contains("/api/qr?size=300x300&data=PASS-7002", screen);
            Assert.Contains("/api/qr?size=300x300&data=PASS%2B7003", screen);
            Assert.Contains("12 Lesnaya St", screen.Substring(screen.LastIndexOf("> show")));
        }

        [Fact]
        public void Profile_ShowsTheMenuTheAccessListAllows_AndSignOut_EndsTheSessionForGood()
        {
            // msidorova's profile is dumped to check that her menu lacks the equipment entry.
            var sidorova = Run(_run.SignedInPhone("msidorova"), ToProfile.Concat(new[] { "show" }).ToArray());
            var phone = _run.SignedInPhone();
            // Shares the app, then tap 12 starts sign-out, which is confirmed with Да.
            var signOut = Run(phone, ToProfile.Concat(new[] { "tap Поделиться приложением", "tap 12", "until Вы действительно хотите выйти", "tap Да", "until AuthPage" }).ToArray());
            // A second run on the same phone without Unlock: it must land on the sign-in page, not
            // the code page, so the session was removed from the phone.
            var restarted = _run.Host(phone, "until Авторизоваться", "show");

            Assert.DoesNotContain("Оборудование", sidorova.Substring(sidorova.LastIndexOf("> show")));
            Assert.Contains("Оборудование", signOut);
            Assert.Contains("Дежурства", signOut);
            Assert.Contains("→ share: https://portal.example", signOut);
            // The screen reached after confirming sign-out.
            Assert.Contains("AuthPage", signOut.Substring(signOut.LastIndexOf("> until AuthPage")));
            Assert.DoesNotContain("unhandled exception", signOut);
            Assert.Contains("AuthPage", restarted);
            Assert.DoesNotContain("CodePage", restarted);
        }

        [Fact]
        public void Feedback_FromProfile_WithAPickedFile_IsSentOnlyWithAText()
        {
            var phone = _run.SignedInPhone();
            // The file holds 27 bytes, which the attachment shows as "TXT 27 Б".
            var log = Path.Combine(phone, "widget-log.txt");
            File.WriteAllText(log, "the duty widget shows twice");

            // First Отправить with no text, then the file is picked, attached through the
            // device-file choice, the text typed and Отправить tapped again.
            var screen = Run(phone, ToProfile.Concat(new[] { "tap Написать нам", "until Место для ваших мыслей",
                "tap Отправить", "wait 1000", $"pick {log}", "tap Прикрепить файл", "answer Файл с устройства", "until widget-log",
                "type \"Место для ваших мыслей\" The duty widget is very handy", "tap Отправить", "wait 3000" }).ToArray());

            Assert.Contains("TXT 27 Б", screen);
            // Splitting on the toast and skipping the first piece leaves one piece per toast;
            // Single requires exactly one, so the send without text produced none.
            Assert.Single(screen.Split("[toast] Спасибо за Ваше обращение!").Skip(1));
        }

        [Fact]
        public void AboutApp_ShowsTheVersion_OpensThePrivacyPolicy_AndTheRatingPageSendsARating()
        {
            // About page and privacy policy, then the rating page through its open_page link; tap
            // 5 sets a rating and a comment is typed before sending.
            var screen = Run(_run.SignedInPhone(), ToProfile.Concat(new[] { "tap О приложении", "until Версия",
                "tap Политика приватности", "until WebViewPage", "show", "link https://intranet.example/?open_page=RateAppPage",
                "until Комментарий (по желанию)", "tap 5", "type \"Оставить комментарий\" Handy app", "tap Отправить", "wait 3000" }).ToArray());

            // The version label, whatever number follows it.
            Assert.Contains("\"Версия ", screen);
            Assert.Contains("<web: https://portal.example/privacy>", screen);
            // The policy opens inside the app's web view, not the external browser.
            Assert.DoesNotContain("→ browser", screen);
            // With no star the button lets taps through, so nothing is sent.
            Assert.Contains("(disabled) [ Отправить ]", screen.Substring(0, screen.IndexOf("> tap 5")));
            // The label shown once a rating is set.
            Assert.Contains("\"Отлично\"", screen);
            Assert.Contains("[toast] Спасибо за оценку нашего приложения!", screen);
        }
    }
}
