namespace SoltaRia.Definitions.Constants
{
    /// <summary>
    /// Info card ids as the XAML names them (see InfoCardIds).
    /// </summary>
    public static class InfocardIdentifierConstants
    {
        public static string HdToSdInfoCard => InfoCardIds.HD_TO_SD;
    }
}
