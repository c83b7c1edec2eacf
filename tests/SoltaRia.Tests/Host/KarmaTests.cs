/*
 * Opens Karma from the services tab, records a gratitude for a colleague, then opens the same poll
 * again to check that the ticked item was saved.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>Karma, through the real app in the headless host against the servers' stand-in.</summary>
    public class KarmaTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public KarmaTests(AppRun run)
        {
            _run = run;
        }

        [Fact]
        public void GratitudeToAColleague_IsSaved_AndThePollShowsItWhenOpenedAgain()
        {
            // tap 6 opens the colleague's poll and tap 2 ticks an item before saving. Opening tap
            // 6 again from the gratitude list reloads the poll, so the tick has to come from what
            // was saved.
            var screen = _run.Host(_run.SignedInPhone(), AppRun.Unlock.Concat(new[]
            {
                "tab Сервисы", "wait 1000", "tap Карма", "until Maria Sidorova", "tap 6", "until Сохранить", "tap 2", "tap Сохранить",
                "until Благодарности", "tap 6", "until Сохранить", "show",
            }).ToArray());

            // Only the output from the last "> show" on is kept, so the poll as first opened
            // cannot satisfy the assertions.
            var poll = screen.Substring(screen.LastIndexOf("> show"));
            // The dump prints the label, then on the next indented line the count and the tick
            // box: the saved item is ticked, the other stays unticked.
            Assert.Contains("\"Helped with a difficult task\"\n    [3] [x]", poll);
            Assert.Contains("\"Shares knowledge\"\n    [5] [ ]", poll);
        }
    }
}
