using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>J62–J64: iDA (bank of ideas, FAQ, my ideas) and the stupidity championship, through the real app in the headless host against the servers' stand-in.</summary>
    public class IdaTests : IClassFixture<AppRun>
    {
        private static readonly string[] OpenIda = { "tab Сервисы", "wait 1000", "tap iDA", "until Банк идей" };

        private readonly AppRun _run;

        public IdaTests(AppRun run)
        {
            _run = run;
        }

        private string Run(params string[] commands) =>
            _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(OpenIda).Concat(commands).ToArray());

        private static string LastShow(string screen) => screen.Split("\n> ").Last(block => block.StartsWith("show"));

        [Fact]
        public void BankOfIdeas_SearchFindsAnIdea_AndItsLikeIsKeptOnTheServer()
        {
            string[] findRobot = { "tap \"Банк идей\"", "until Paperless", "type 1 robot", "until list (1 rows)" };

            var screen = Run(findRobot.Concat(new[] { "tap 5", "wait 1000", "back", "until Мои идеи" }).Concat(findRobot).Append("show").ToArray());

            var found = LastShow(screen);
            Assert.Contains("Invoices read by the accounting robot", found);
            Assert.DoesNotContain("Paperless visitor passes", found);
            Assert.Contains("\"2\"", found);
        }

        [Fact]
        public void AskFaq_WithoutAQuestion_ShowsTheAppsMessage()
        {
            var screen = Run("tap \"Вопросы и ответы\"", "until What is iDA", "tap \"Задать вопрос\"", "until IdaAskFaqPage", "tap Отправить", "wait 1000", "show");

            Assert.Contains("Введите вопрос", LastShow(screen));
        }

        [Fact]
        public void NewIdea_ThroughItsSteps_IsSubmitted_AndMyIdeasListsIt()
        {
            var created = Run("tap \"Мои идеи\"", "until Добавить идею", "tap \"Добавить идею\"", "until Paperless",
                "type 1 Printer paper ordered automatically", "until не найдено", "tap Далее", "until Продукт", "tap Далее",
                "until 1. Описание проблемы", "type 1 Paper runs out and nobody orders it in time", "tap Далее",
                "until 2. Предложение", "type 1 The printer reports low paper to the supply system", "tap Далее",
                "until 3. Описание эффекта", "type 1 No idle printers", "tap Далее",
                "until 4. Процесс AS IS", "tap Далее", "until 5. Процесс TO BE", "tap \"Сохранить и отправить\"", "until Спасибо за идею!", "show");
            var mine = Run("tap \"Мои идеи\"", "until Добавить идею", "wait 1000", "show");

            Assert.Contains("Спасибо за идею!", LastShow(created));
            Assert.Contains("Printer paper ordered automatically", LastShow(mine));
            Assert.Contains("Подано идей: 2", LastShow(mine));
        }

        [Fact]
        public void NewIdea_WithoutATitle_IsRefusedWithTheAppsMessage()
        {
            var screen = Run("tap \"Мои идеи\"", "until Добавить идею", "tap \"Добавить идею\"", "until Paperless", "tap Далее", "wait 1000", "show");

            Assert.Contains("Текстовое поле не заполнено", LastShow(screen));
        }
    }
}
