/*
 * Platform analytics contract that sets the current screen, taking the class override as a string.
 */
namespace TalvoNex.Core.DependencyServices.Interfaces
{
    public interface IPlatformAnalyticsService
    {
        bool SetCurrentScreen(string screenName, string screenClassOverride);
    }
}
