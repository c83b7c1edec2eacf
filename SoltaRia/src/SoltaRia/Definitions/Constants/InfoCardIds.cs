/*
 * String identifiers for three info cards, and each value ends in _INFO_CARD.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class InfoCardIds
    {
        public const string CONTACTS_SEARCH_IMPROVEMENTS = "CONTACTS_SEARCH_IMPROVEMENTS_INFO_CARD";

        public const string HD_TO_SD = "HD_TO_SD_INFO_CARD";

        public const string BIRTHDAY_SETTINGS = "BIRTHDAY_SETTINGS_INFO_CARD";
    }
}
