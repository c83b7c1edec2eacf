using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The HelpDesk chat-bot, through the real app in the headless host against the servers' stand-in and its hub.</summary>
    public class ChatTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public ChatTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void TextSentOverTheHub_TheBotsReplyFromItsWordsShows_BelowTheResumedConversationAndHistory()
        {
            // tap 3: the send button, beside the editor (the paperclip is 1, the editor 2).
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "tap Чат-бот", "until Как сменить пароль?", "type Сообщение Как настроить VPN дома?", "tap 3",
                "type Сообщение Ещё вопрос", "tap 3",
                "until vpn.corp.example", "show",
            }).ToArray());

            var chat = screen.Substring(screen.LastIndexOf("> show"));
            var reply = chat.IndexOf("Адрес шлюза: vpn.corp.example");
            Assert.Contains("Пожалуйста, дождитесь ответа от чат-бота", screen);
            Assert.DoesNotContain("\"Ещё вопрос\"", chat);
            Assert.True(reply >= 0 && reply < chat.IndexOf("\"Как настроить VPN дома?\"") && chat.IndexOf("\"Как настроить VPN дома?\"") < chat.IndexOf("\"Не работает почта\""));
        }

        [Fact]
        public void ServiceLinkOfTheResumedConversation_IsNotOpenedOnLoad_ButTheLinkOfALiveReplyIs()
        {
            // The seeded mail answer in the current conversation carries the Outlook setup link; the bot's live mail answer carries it too.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "tap Чат-бот", "until Как сменить пароль?", "wait 1500", "show",
                "type Сообщение Outlook не подключается", "tap 3", "wait 4000", "show",
            }).ToArray());

            var send = screen.IndexOf("> type Сообщение Outlook не подключается");
            Assert.True(send >= 0);
            Assert.DoesNotContain("→ browser: https://stm-service.corp.example:9451/webapifiles/outlook-setup.pdf", screen.Substring(0, send));
            Assert.Contains("→ browser: https://stm-service.corp.example:9451/webapifiles/outlook-setup.pdf", screen.Substring(send));
        }
    }
}
