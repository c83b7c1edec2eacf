/*
 * Opens the product catalogue from the services tab, unstars one favourite product and searches
 * for another by its code. The output is split into its show blocks in order: the first is the
 * favourites after the unstar, the second is the search result.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>The product catalogue on its own host, through the real app in the headless host.</summary>
    public class PpInfoTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public PpInfoTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void UnstarredProduct_LeavesTheFavourites_AndSearchFindsOthers()
        {
            // tap 6 opens the Service desk portal product and tap 2 unstars it; back plus a
            // two-second wait returns to the favourites before the first show. "type 2 PAY03\n"
            // searches field 2, with the \n as Enter.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap Альфа Product", "until Service desk portal", "tap 6", "until Requests to IT", "tap 2", "wait 1000",
                "back", "wait 2000", "show", "type 2 PAY03\\n", "until Payroll reports", "show",
            }).ToArray());

            // Show blocks in the order they were printed: shows[0] the favourites, shows[1] the
            // search.
            var shows = screen.Split("\n> ").Where(block => block.StartsWith("show")).ToArray();
            // Checked against the whole output, since it is printed on the product page before any
            // show.
            Assert.Contains("\"SDP02\"", screen);
            Assert.Contains("Corporate mobile app", shows[0]);
            Assert.DoesNotContain("Service desk portal", shows[0]);
            Assert.Contains("Payroll reports", shows[1]);
            // The search result lists the person with the product, not just its name.
            Assert.Contains("Elena Novikova", shows[1]);
        }
    }
}
