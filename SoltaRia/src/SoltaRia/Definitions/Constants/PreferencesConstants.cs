/*
 * Keys under which the transfer draft order and the last canteen are kept in preferences.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class PreferencesConstants
    {
        public const string TRANSFER_DRAFT_ORDER_KEY = "transfer-draft-order";

        public const string LAST_CANTEEN_KEY = "last-canteen";
    }
}
