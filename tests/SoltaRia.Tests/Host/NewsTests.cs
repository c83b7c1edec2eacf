/*
 * Checks the News tab, a news item's like and comment, the discounts and promo codes in the
 * profile, and article links to podcasts and a static page. Each test signs in as a named login,
 * prepends AppRun.Unlock to its commands and runs them in one Host call. It then asserts on slices
 * of the output cut at echoed commands such as "> show" or "> tap", so each check sees only the
 * screen it is about.
 */
using System.Linq;
using Xunit;

namespace SoltaRia.Tests.Host
{
    /// <summary>News, a news item, discounts, podcasts and static pages, through the real app in the headless host against the servers' stand-in.</summary>
    public class NewsTests : IClassFixture<AppRun>
    {
        private readonly AppRun _run;

        public NewsTests(AppRun run)
        {
            _run = run;
        }

        /// <summary>The News tab, opened as a user opens it.</summary>
        private static readonly string[] NewsTab = { "tab Новости", "until Company" };

        /// <summary>
        /// Unlike the other classes' helpers, this one takes the login, so the phone is signed in
        /// as that user.
        /// </summary>
        private string Host(string login, params string[] commands) =>
            _run.Host(_run.SignedInPhone(login), AppRun.Unlock.Concat(commands).ToArray());

        [Fact]
        public void NewsTab_LoadsMoreOfTheCategory_AndSwitchesCategory()
        {
            // The first show dumps the Company category after its items have loaded; tapping
            // "Life" switches category and the second show dumps that list.
            var screen = Host("ipetrov", NewsTab.Concat(new[]
            {
                "until Welcome to our new colleagues", "show", "tap \"Life\"", "until Yoga in the head office", "show",
            }).ToArray());

            // Everything before the tap on "Life", so the 21-row count belongs to the Company list
            // only.
            var company = screen.Substring(0, screen.LastIndexOf("> tap \"Life\""));
            Assert.Contains("list (21 rows)", company);
            // From the last show on, the Life category alone.
            var life = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Photo contest: winter in the city", life);
            Assert.DoesNotContain("Open day at the Kazan office", life);
        }

        [Fact]
        public void NewsItem_LikeAndComment_ShowInItsCounterAndComments()
        {
            // tap 6 opens an item and, once Участвовать shows, tap 6 on the item page is the like,
            // with waits for the server; the comment is typed into the "Введите текст" field and
            // tap 16 sends it.
            var screen = Host("ipetrov", NewsTab.Concat(new[]
            {
                "tap 6", "until Участвовать", "wait 1500", "tap 6", "wait 1500",
                "type \"Введите текст\" Is there guest parking on Saturday?", "tap 16", "until guest parking on Saturday", "show",
            }).ToArray());

            // The last show, after the comment has appeared.
            var after = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Ivan Petrov", after);
            Assert.Contains("Is there guest parking on Saturday?", after);
            // The like counter beside its tap area: the seeded like (msidorova's) and this user's.
            Assert.Matches("tap area:\\s+\"2\"", after);
        }

        [Fact]
        public void Discounts_FilterByCategory_AndCopyAPromoCode()
        {
            // Opens the profile, then the discounts, filters by the Travel category until one item
            // remains, dumps it, then switches to promo codes and copies one.
            var screen = Host("ipetrov", "tap 1", "until ProfilePage", "tap \"Скидки\"", "until FitLine", "tap \"Travel\"",
                "until BaseCollectionView (1 items)", "show", "tap \"Промокоды\"", "until 15% off online orders", "tap \"Copy the code\"",
                "until Промокод скопирован");

            var travel = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Volga hotels: 25% off weekends", travel);
            // Cut before the next command so that only the Travel-filtered screen is checked, not
            // the later promo-code screen.
            Assert.DoesNotContain("FitLine gyms", travel.Substring(0, travel.IndexOf("> tap")));
            // The last "until" block is the wait for the copy toast, so the toast has to appear
            // there.
            Assert.Contains("\"Промокод скопирован\"", screen.Substring(screen.LastIndexOf("> until")));
        }

        [Fact]
        public void ArticleLinks_OpenThePodcastsWithAnEpisode_AndTheStaticPageFromTheServer()
        {
            // tap 8 opens an article with two links: the podcasts link leads to an episode, shown;
            // two backs return to the article, whose second link opens a static page, shown again.
            var screen = Host("ipetrov", NewsTab.Concat(new[]
            {
                "tap 8", "until podcasts", "tap \"podcasts\"", "until Episode 12", "tap 2", "until How the new menu was made", "show",
                "back", "back", "until podcasts", "tap \"how signing in to the app works\"", "until sign-in lasts", "show",
            }).ToArray());

            // From the first show on, which is the episode.
            var episode = screen.Substring(screen.IndexOf("> show"));
            // Cut at the first back, so the page type comes from the episode screen only.
            Assert.Contains("WebViewPage", episode.Substring(0, episode.IndexOf("> back")));
            Assert.Contains("Episode 12: the chef of our canteens", episode);
            // The last show is the static page loaded from the server.
            var page = screen.Substring(screen.LastIndexOf("> show"));
            Assert.Contains("Вход в приложение", page);
            Assert.Contains("The sign-in lasts 30 days on this phone.", page);
        }
    }
}
