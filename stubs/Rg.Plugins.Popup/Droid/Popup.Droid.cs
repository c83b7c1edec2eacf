// Stand-in for the Android part of the Rg.Plugins.Popup package (not served here): its start-up call with the activity.
using Android.Content;
using Android.OS;

namespace Rg.Plugins.Popup
{
    public static partial class Popup
    {
        public static void Init(Context context, Bundle bundle)
        {
            Init();
        }
    }
}
