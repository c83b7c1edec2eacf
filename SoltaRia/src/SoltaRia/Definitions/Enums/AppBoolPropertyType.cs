/*
 * Names the app's boolean settings, each member being an implicitly numbered key that runs from
 * None at 0 through MobiClickAuraServiceToggled at 16.
 */
namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// Keys of saved boolean settings; None is the default value 0.
    /// </summary>
    public enum AppBoolPropertyType
    {
        None,

        ApprovalsSectionVisibility,

        IncidentSectionVisibility,

        CoworkingSectionVisibility,

        ComplianceDefinitionLayoutShown,

        UniversalGatewaySectionVisibility,
        
        StupidityChampionshipAskAboutLike,

        TellaTiaToggled,

        PrintQrShouldSkipOnAppearingAlert,

        ParkingShouldSaveDetails,

        SuzSectionVisibility,

        RemedyTbSectionVisibility,

        OnboardingShowed,

        KarmaAlternativePolls,

        PpInfoVisibility,

        NordavoParkingPassportVisibility,

        /// <summary>
        /// New keys added after this one leave every existing member's number unchanged, while a
        /// key inserted earlier shifts all members below it.
        /// </summary>
        MobiClickAuraServiceToggled
    }
}
