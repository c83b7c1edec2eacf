/*
 * Holds the default cache key and three string keys for user-phone expiry periods; the values are
 * key names, not durations.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class DbConstants
    {
        public const string CACHE_KEY = "default";

        public const string USER_PHONE_DATA_EXPIRE_PERIOD_IN_MINUTES = "UserPhoneDataExpire";

        public const string USER_PHONE_INCREMENT_EXPIRE_PERIOD_IN_MINUTES = "UserPhoneIncrementExpire";

        public const string USER_PHONE_FULL_UPDATE_EXPIRE_PERIOD_IN_MINUTES = "UserPhoneFullUpdateExpire";
    }
}
