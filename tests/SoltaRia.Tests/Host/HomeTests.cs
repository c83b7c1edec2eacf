using System.Linq;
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

        private string Run(params string[] commands) => _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(commands).ToArray());

        [Fact]
        public void Home_ShowsTheServersWidgets()
        {
            var screen = Run("until Попробуйте", "show");

            Assert.Contains("Пора менять пароль", screen);
            Assert.Contains("Горячая линия", screen);
            Assert.Contains("Отчёты", screen);
            Assert.Contains("Корпоративный университет", screen);
        }

        [Fact]
        public void ServicesSettings_HidesATile_AndItStaysHiddenAfterARestart()
        {
            var phone = _run.SignedInPhone();
            _run.Host(phone, AppRun.Unlock.Concat(new[] { "tab Сервисы", "until Настроить", "tap \"Настроить\"", "until видимость", "tap 6", "until Switch off", "back" }).ToArray());

            var screen = _run.Host(phone, AppRun.Unlock.Concat(new[] { "tab Сервисы", "until Телепорт", "show" }).ToArray());

            Assert.Contains("HR-сервисы", screen);
            Assert.DoesNotContain("Remedy ИТ", screen);
        }

        [Fact]
        public void GlobalSearch_ShowsTheServersResultsOfTheCategory()
        {
            var screen = Run("tap 5", "until Сервисы", "type 1 отп", "until График", "show");

            Assert.Contains("Отпуска", screen);
            Assert.DoesNotContain("Бронирование", screen.Substring(screen.LastIndexOf("> show")));
        }
    }
}
