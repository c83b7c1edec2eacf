/*
 * Kinds of app object properties stored, ranging from onboarding papers and the access list to
 * recent search results and the last canteen.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum AppObjectPropertyType
    {
        OnboardingPapers,

        AccessList,

        Configuration,
        
        SearchHistory,

        SeenSubordinatesReports,

        UpdateReminderDate,

        RecentDirectorySearchResults,

        LastCanteen,

        RecentGlobalSearchResults
    }
}
