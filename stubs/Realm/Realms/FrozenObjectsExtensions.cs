// Stand-in for the Freeze extension of the Realm package (not served here).
namespace Realms
{
    public static class FrozenObjectsExtensions
    {
        /// <summary>
        /// Gives an object that may be passed to other threads. The objects of this store are plain objects any
        /// thread may read, so the object itself is returned.
        /// </summary>
        public static T Freeze<T>(this T realmObject) where T : RealmObject
        {
            return realmObject;
        }
    }
}
