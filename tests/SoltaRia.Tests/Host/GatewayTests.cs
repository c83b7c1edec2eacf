/*
 * Exercises the gateway's document-package screens. Each test opens a section from Services,
 * drives it with scripted commands and checks the transcript the host returns. Run adds the unlock
 * steps and the path to the package search form in front of a test's own commands. LastShow, or a
 * split on echoed commands, picks out the screens printed by show.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The Universal Gateway's document packages, through the real app in the headless host against the servers' stand-in.</summary>
    public class GatewayTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// Ends on until Показать результаты, so commands that Run appends start only once the
        /// search form's button is on screen.
        /// </summary>
        private static readonly string[] OpenSearch = { "tab Сервисы", "wait 1000", "tap УШ документы", "wait 500", "tap Поиск пакетов документов", "until Показать результаты" };

        private readonly AppRun _run;

        public GatewayTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// Each call uses a fresh signed-in phone from the fixture, so the tests in this class do
        /// not see each other's changes.
        /// </summary>
        private string Run(params string[] commands) =>
            _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenSearch).Concat(commands).ToArray());

        /// <summary>
        /// Last with a predicate throws InvalidOperationException when no block starts with show,
        /// so every caller's script must contain a show command.
        /// </summary>
        private static string LastShow(string screen) => screen.Split("\n> ").Last(block => block.StartsWith("show"));

        [Fact]
        public void BlockedPackage_FoundBySearch_ShowsItsBlockHistory_AndTheConfirmedFixLiftsTheBlock()
        {
            // Confirming the fix asks a question, which is answered with Да. The closing back and
            // wait let the results list redraw before the final show, which must then report the
            // lifted block.
            var screen = Run("type 3 stroy", "tap Показать результаты", "until UCM-2026-004512", "tap 4", "until История обработки",
                "tap История блокировок", "until The invoice has no signature", "show", "back", "until История обработки",
                "tap \"Подтвердить исправление\"", "until Ответ", "type 1 The director signed the invoice again.", "tap 2", "answer Да",
                "until Block lifted", "back", "wait 1500", "show");

            // Index 0 is the block-history details screen and index 1 is the results list after
            // the fix, following the order of the two show commands.
            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("UgBlockHistoryDetailsPage", shows[0]);
            Assert.Contains("Olga Kuznetsova", shows[0]);
            Assert.Contains("UgSearchResultsPage", shows[1]);
            Assert.Contains("Block lifted", shows[1]);
        }

        [Fact]
        public void PackageDocument_RegisteredForAVendorsContract_JoinsMyPackages_AndItsIdIsCopied()
        {
            // Registers a contract document for the vendor found by a tax-number prefix. Tapping
            // the new package number then copies its id, and the host prints that as a clipboard
            // line.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap УШ документы", "wait 500", "tap Мои пакеты", "until ID 120451", "tap 2", "until ИНН",
                "type 2 7701", "until V-10021", "tap Stroymontazh LLC", "until Works contract", "tap OEBS-2026-0143", "until Номер ЗП",
                "tap Зарегистрировать", "until Пакет зарегистрирован", "tap № 120481", "wait 500", "show",
            }).ToArray());

            var packages = LastShow(screen);
            Assert.Contains("\"ID 120481\"", packages);
            Assert.Contains("→ clipboard: 120481", packages);
        }

        [Fact]
        public void AdvancedSearch_WithNoCriteria_CannotBeRun()
        {
            // With no criteria entered, the tap is expected to match nothing on screen, so no
            // search runs. The final show must list the button as disabled.
            var screen = Run("tap 1", "wait 500", "tap Показать результаты", "wait 1000", "show");

            Assert.Contains("nothing on screen matches \"Показать результаты\"", screen);
            Assert.Contains("(disabled) [ Показать результаты ]", LastShow(screen));
        }
    }
}
