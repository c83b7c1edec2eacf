/*
 * Drives the compliance portal end to end in one scripted session. The shared AppRun fixture gets
 * the unlock commands followed by taps, waits and typed text, and returns the transcript the host
 * printed. The test cuts out the block of each show command and checks the blocks in the order
 * they were shown.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The compliance portal, through the real app in the headless host against the servers' stand-in.</summary>
    public class ComplianceTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public ComplianceTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void Portal_EventComicProgrammeDocumentAndMessage()
        {
            // The script visits four sections and returns to Разделы after each one, with one show
            // per visit, so the indexes of shows below follow the order of those visits.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap Комплаенс", "until Разделы", "tap Неделя комплаенс", "until Темы:", "show", "back",
                "until Разделы", "tap Серия комиксов", "until Подарок от поставщика", "tap 2", "until open file", "show", "back",
                "until Разделы", "tap Единая система комплаенс", "until Защита персональных", "tap 5", "until Замок комплаенс", "tap Замок комплаенс",
                "until Ссылка успешно отправлена", "tap Антикоррупционная программа", "until Volkova", "show", "back",
                "until Разделы", "tap Если вы оказались в сложной", "until Задать вопрос", "type 5 Поставщик предлагает оплатить поездку на конференцию",
                "tap Отправить сообщение", "until Разделы", "show",
            }).ToArray());

            // Splitting on a newline followed by "> " gives one block per echoed command. Keeping
            // the blocks that start with show leaves the four screens printed by the four show
            // commands.
            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            Assert.Contains("ежедневные встречи с Центром комплаенс", shows[0]);
            Assert.Contains("comics-conflict-of-interest.pdf", shows[1]);
            Assert.Contains("anticorruption@corp.example", shows[2]);
            Assert.Contains("Elena Volkova", shows[2]);
            // The link and thanks messages are searched in the whole transcript because the script
            // never shows a screen while they are up.
            Assert.Contains("Ссылка успешно отправлена", screen);
            Assert.Contains("Спасибо за Ваше обращение!", screen);
            // The last show comes after the message is sent and the script waits for Разделы, so
            // the portal page itself must be back on screen.
            Assert.Contains("CompliancePage", shows[3]);
        }
    }
}
