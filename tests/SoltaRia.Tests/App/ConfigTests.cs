/*
 * Checks Config.GetApi: with SOLTARIA_API_URL unset it returns the built-in base URL, and with the
 * variable set it returns that value as given.
 */
using System;
using Xunit;

namespace SoltaRia.Tests.App
{
    public class ConfigTests
    {
        [Fact]
        public void GetApi_IsTheCodesBaseUrl_UnlessTheSettingPointsElsewhere()
        {
            var saved = Environment.GetEnvironmentVariable("SOLTARIA_API_URL");
            try
            {
                Environment.SetEnvironmentVariable("SOLTARIA_API_URL", null);
                Assert.Equal("https://service.example:9451/api/", Config.GetApi());

                Environment.SetEnvironmentVariable("SOLTARIA_API_URL", "http://127.0.0.1:5080/api/");
                Assert.Equal("http://127.0.0.1:5080/api/", Config.GetApi());
            }
            finally
            {
                // The variable is process-wide, so its earlier value, or its absence, is put back
                // even when an assertion fails.
                Environment.SetEnvironmentVariable("SOLTARIA_API_URL", saved);
            }
        }
    }
}
