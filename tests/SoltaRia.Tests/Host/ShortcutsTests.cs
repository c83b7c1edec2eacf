/*
 * Runs the real app through AppRun's host on a signed-in phone, opens the Services tab and taps
 * three tiles, then checks the printed screen text: two tiles log a browser launch with their
 * address, and the booking tile opens a page inside the app.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The Services tiles that open outside addresses, through the real app in the headless host.</summary>
    public class ShortcutsTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public ShortcutsTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void EducationAndSuz_OpenTheBrowser_AndNordavoBooking_OpensItsPageInTheApp()
        {
            // AppRun.Unlock comes first because a signed-in phone restarts on the PIN page, as
            // Restart_KeepsTheSignIn_AndAsksForThePin shows.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap Обучение", "wait 1000", "tap СУЗ", "wait 1000", "tap Бета Бронирование", "until Nordavo: Booking",
            }).ToArray());

            Assert.Contains("→ browser: https://education.example/", screen);
            Assert.Contains("→ browser: https://suz-app.example/", screen);
            Assert.Contains("/nordavo/booking> \"Booking\"", screen);
        }
    }
}
