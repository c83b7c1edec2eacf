/*
 * Each test runs a script of step strings (tap, type, wait, show, answer, back, tab) against the
 * real app in the host and asserts on the text the host returns. Scripts are built by joining
 * shared pieces: SignIn enters a login and password, and SetPin enters the same four digits twice.
 * A test starts either from a fresh phone from NewPhone or from one that AppRun has already signed
 * in.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The start and the sign-in, through the real app in the headless host against the servers' stand-in.</summary>
    public class SignInTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public SignInTests(AppRun run)
        {
            _run = run;
        }

        private static string NewPhone() => AppRun.NewPhone();

        private static readonly string[] SignIn = SignInAs("ipetrov", "petrov-pass");

        /// <summary>
        /// Enters 1234, pauses, then enters 1234 again, because the access code is asked for twice
        /// when it is set.
        /// </summary>
        private static readonly string[] SetPin = { "tap 1", "tap 2", "tap 3", "tap 4", "wait 2000", "tap 1", "tap 2", "tap 3", "tap 4" };

        private static string[] SignInAs(string login, string password) =>
            new[] { "wait 5000", "tap Авторизоваться", "wait 4000", $"type Username {login}", $"type Password {password}\\n", "wait 8000" };

        private static string[] AfterSignIn(params string[] more) => SignIn.Concat(more).ToArray();

        [Fact]
        public void NewInstall_StartsOnTheSignInPage()
        {
            var screen = _run.Host(NewPhone(), "wait 5000", "show");

            Assert.Contains("AuthPage", screen);
            Assert.Contains("Авторизоваться", screen);
        }

        [Fact]
        public void SeededUser_SignsIn_SetsThePinTwice_AndReachesHomeWithTheTabsOfTheAccessList()
        {
            // The back step after the PIN is set leads to home, and the final show prints the page
            // so MainTabbedPage and the tab names can be found.
            var screen = _run.Host(NewPhone(), AfterSignIn(SetPin.Concat(new[] { "wait 8000", "back", "wait 3000", "show" }).ToArray()));

            Assert.Contains("Задайте код доступа", screen);
            Assert.Contains("MainTabbedPage", screen);
            Assert.Contains("Сервисы", screen);
        }

        [Fact]
        public void WrongPassword_ShowsTheFormsError_AndSignsNobodyIn()
        {
            var screen = _run.Host(NewPhone(), "wait 5000", "tap Авторизоваться", "wait 4000", "type Username ipetrov",
                "type Password wrong\\n", "wait 4000", "show");

            Assert.Contains("Invalid username or password", screen);
            Assert.DoesNotContain("CodePage", screen);
        }

        [Fact]
        public void ServicesTab_ShowsOnlyTheTilesTheUsersAccessListAllows()
        {
            string[] services = AppRun.Unlock.Concat(new[] { "tab Сервисы", "wait 3000", "show" }).ToArray();

            // Both users get the same steps on separate signed-in phones, so the two outputs
            // differ only by each user's access list.
            var petrov = _run.Host(_run.SignedInPhone("ipetrov"), services);
            var sidorova = _run.Host(_run.SignedInPhone("msidorova"), services);

            Assert.Contains("HR-сервисы", petrov);
            Assert.Contains("Service Desk", sidorova);
            Assert.DoesNotContain("Отпуска", sidorova);
            Assert.DoesNotContain("Печать", sidorova);
        }

        [Fact]
        public void Restart_KeepsTheSignIn_AndAsksForThePin()
        {
            var screen = _run.Host(_run.SignedInPhone(), "wait 6000", "show");

            Assert.Contains("CodePage", screen);
            Assert.DoesNotContain("AuthPage", screen);
        }
    

        [Fact]
        public void FiveWrongPins_SignTheUserOut_AndGoBackToTheSignInPage()
        {
            var phone = _run.SignedInPhone();
            var wrongPin = new[] { "tap 9", "tap 9", "tap 9", "tap 9", "wait 1500" };

            // Five rounds of four 9s follow the start wait; from the third wrong round on, each
            // round's dialog is closed with answer Ок. The show before the last answer captures
            // the five-failures message, and the final show captures the page reached after it.
            var screen = _run.Host(phone, new[] { "wait 6000" }
                .Concat(wrongPin).Concat(wrongPin)
                .Concat(wrongPin).Append("answer Ок")
                .Concat(wrongPin).Append("answer Ок")
                .Concat(wrongPin).Append("show").Append("answer Ок").Append("wait 3000").Append("show").ToArray());

            Assert.Contains("осталось 2 попытки", screen);
            Assert.Contains("Вы 5 раз неверно ввели код доступа", screen);
            // Only the text after the last show step is checked, so AuthPage must be on the final
            // screen, not merely earlier in the run.
            Assert.Contains("AuthPage", screen.Substring(screen.LastIndexOf("> show")));
        }
    }
}
