/*
 * Identifies a kind of tabbed page. None is 0, so it is the value an unset field holds.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum TabbedPageType
    {
        None,
        MainTabbedPage,
        OnboardingTabbedPage
    }
}
