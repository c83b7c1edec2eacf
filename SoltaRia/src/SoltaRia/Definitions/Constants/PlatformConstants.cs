/*
 * Holds the iOS shared app group identifier in reverse-domain form.
 */
namespace SoltaRia.Definitions.Constants
{
    public class PlatformConstants
    {
        public const string IOS_SHARED_GROUP = "group.ru.obmeno.our";
    }
}
