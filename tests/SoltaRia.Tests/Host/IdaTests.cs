/*
 * Drives the real app through scripted host commands to check the idea bank, the FAQ, the user's
 * own ideas and the championship's problem reports. Each test builds one command list:
 * AppRun.Unlock first, then either OpenIda or the championship link steps from NewProblem, then
 * its own steps. It hands that list with the phone from SignedInPhone() to AppRun.Host, which
 * returns the host's printed output as one string. LastShow cuts the final "show" dump out of that
 * string, and the assertions look for text in it.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>iDA (bank of ideas, FAQ, my ideas) and the stupidity championship, through the real app in the headless host against the servers' stand-in.</summary>
    public class IdaTests : IClassFixture<AppRun>
    {
        /// <summary>
        /// Navigation from the unlocked app to the iDA main page; each "until" gates the next step
        /// on the named text, here Банк идей.
        /// </summary>
        private static readonly string[] OpenIda = { "tab Сервисы", "wait 1000", "tap iDA", "until Банк идей" };

        /// <summary>The championship has no tile: its open_page link opens it; then the problem's uniqueness check with a title nothing matches.</summary>
        private static string[] NewProblem(string title) => new[]
        {
            "link https://intranet.example/?open_page=StupidityChampionshipMainPage", "until Сообщить о проблеме", "tap Сообщить о проблеме",
            "until Этап 1", $"type 1 {title}", "until Мы не нашли", "tap Далее", "until Этап 2",
        };

        private readonly AppRun _run;

        public IdaTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>
        /// Unlock and OpenIda are prepended in that order, so every test's own commands start on
        /// the iDA main page.
        /// </summary>
        private string Run(params string[] commands) =>
            _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenIda).Concat(commands).ToArray());

        /// <summary>
        /// The host echoes each command after "\n&gt; ", so splitting on it gives one block per
        /// command, starting with the command word; Last picks the final block that starts with
        /// "show", i.e. the last printed screen up to the next command. For "...\n&gt;
        /// show\nA\n&gt; tap 5\n&gt; show\nB" it returns "show\nB"; with no "show" at all
        /// Enumerable.Last throws.
        /// </summary>
        private static string LastShow(string screen) => screen.Split("\n> ").Last(block => block.StartsWith("show"));

        [Fact]
        public void BankOfIdeas_SearchFindsAnIdea_AndItsLikeIsKeptOnTheServer()
        {
            // Opens the bank, waits for the seeded list, types "robot" into field 1 and waits for
            // a one-row result; it is used twice so both searches start the same way.
            string[] findRobot = { "tap \"Банк идей\"", "until Paperless", "type 1 robot", "until list (1 rows)" };

            // Search, tap 5 on the found idea, a one-second wait, back to the iDA page, then the
            // same search from scratch and a show, so the second list is loaded anew rather than
            // kept from the first.
            var screen = Run(findRobot.Concat(new[] { "tap 5", "wait 1000", "back", "until Мои идеи" }).Concat(findRobot).Append("show").ToArray());

            var found = LastShow(screen);
            Assert.Contains("Invoices read by the accounting robot", found);
            Assert.DoesNotContain("Paperless visitor passes", found);
            // The quoted "2" matches a counter shown as its own text item, not a 2 inside a title;
            // it is the count after this user's tap.
            Assert.Contains("\"2\"", found);
        }

        [Fact]
        public void AskFaq_WithoutAQuestion_CannotBeSent()
        {
            // Opens the FAQ, then the ask page, and taps Отправить without typing any question.
            var screen = Run("tap \"Вопросы и ответы\"", "until What is iDA", "tap \"Задать вопрос\"", "until IdaAskFaqPage", "tap Отправить", "wait 1000", "show");

            // The host's reply to the tap: it found no tappable element with that text, so nothing
            // was sent.
            Assert.Contains("nothing on screen matches \"Отправить\"", screen);
            Assert.Contains("(disabled) [ Отправить ]", LastShow(screen));
        }

        [Fact]
        public void NewIdea_ThroughItsSteps_IsSubmitted_AndMyIdeasListsIt()
        {
            // Walks the new-idea wizard: the title and its uniqueness search ("не найдено"), the
            // product step, then sections 1 to 5 with 4 left empty, save and send, the thank-you
            // page, and back to my ideas; the one-second wait lets that list reload before the
            // show.
            var screen = Run("tap \"Мои идеи\"", "until Добавить идею", "tap \"Добавить идею\"", "until Paperless",
                "type 1 Printer paper ordered automatically", "until не найдено", "tap Далее", "until Продукт", "tap Далее",
                "until 1. Описание проблемы", "type 1 Paper runs out and nobody orders it in time", "tap Далее",
                "until 2. Предложение", "type 1 The printer reports low paper to the supply system", "tap Далее",
                "until 3. Описание эффекта", "type 1 No idle printers", "tap Далее",
                "until 4. Процесс AS IS", "tap Далее", "until 5. Процесс TO BE", "tap \"Сохранить и отправить\"", "until Спасибо за идею!",
                "tap \"К моим идеям\"", "until Добавить идею", "wait 1000", "show");

            var mine = LastShow(screen);
            Assert.Contains("IdaMyIdeasPage", mine);
            Assert.Contains("Printer paper ordered automatically", mine);
            // The counter includes the idea just submitted.
            Assert.Contains("Подано идей: 2", mine);
        }

        [Fact]
        public void NewIdea_WithoutATitle_CannotGoOn()
        {
            // Taps Далее on the first step without typing a title.
            var screen = Run("tap \"Мои идеи\"", "until Добавить идею", "tap \"Добавить идею\"", "until Paperless", "tap Далее", "wait 1000", "show");

            Assert.Contains("nothing on screen matches \"Далее\"", screen);
            Assert.Contains("(disabled) [ Далее ]", LastShow(screen));
        }

        [Fact]
        public void NewProblem_AfterTheUniquenessCheck_IsListedUnderItsHashtag()
        {
            // After NewProblem, tap 2 and tap 3 choose the #approvals hashtag, fields 4 and 5 get
            // the description and the proposal, and the problem is added. Then the problems list
            // is filtered by that same hashtag, which must leave exactly two rows.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(NewProblem("Taxi receipts pasted on paper")).Concat(new[]
            {
                "tap 2", "until #approvals", "tap 3", "until Этап 2", "type 4 Every taxi receipt is glued to a sheet and scanned",
                "type 5 Photograph the receipt in the app", "tap 7", "tap Добавить проблему", "until Вернуться на главную", "tap Вернуться на главную",
                "until Проблемы", "tap Проблемы", "until pallet", "tap 2", "until Хештеги", "tap 2", "until #approvals", "tap 3", "tap Ок",
                "until Применить фильтры", "tap Применить фильтры", "until list (2 rows)", "show",
            }).ToArray());

            var problems = LastShow(screen);
            Assert.Contains("Taxi receipts pasted on paper", problems);
            // An older problem with the same hashtag, which the filter keeps.
            Assert.Contains("Three signatures for one pallet", problems);
            // A problem the hashtag filter leaves out.
            Assert.DoesNotContain("A weekly status meeting nobody needs", problems);
        }

        [Fact]
        public void NewProblem_WithoutAHashtag_IsRefusedWithTheAppsMessage()
        {
            // Stops on step 2 without choosing a hashtag and tries to add the problem at once.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(NewProblem("Printed forms for every visitor")).Concat(new[] { "tap Добавить проблему", "wait 1000", "show" }).ToArray());

            Assert.Contains("Хештег не выбран", LastShow(screen));
        }
    }
}
