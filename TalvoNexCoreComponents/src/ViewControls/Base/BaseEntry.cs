/*
 * On Android, this entry shifts itself 4 units left through a negative left margin; other
 * platforms keep the default margin.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    public class BaseEntry : Entry
    {
        public BaseEntry()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Margin = new Thickness(-4, 0, 0, 0);
            }
        }
    }
}
