/*
 * Checks FormatEnding's choice among three Russian forms: 1 and 21 take the first, 3 takes the
 * second, and 5, 11, 112 and 0 take the third.
 */
using TalvoNex.Extensions;
using Xunit;

namespace SoltaRia.Tests.Extensions
{
    public class StringExtensionTests
    {
        [Theory]
        [InlineData(1, "день")]
        [InlineData(21, "день")]
        [InlineData(3, "дня")]
        [InlineData(5, "дней")]
        [InlineData(11, "дней")]
        [InlineData(112, "дней")]
        [InlineData(0, "дней")]
        public void FormatEnding_PicksTheRussianFormForTheCount(int count, string expected)
        {
            Assert.Equal(expected, count.FormatEnding("день", "дня", "дней"));
        }
    }
}
