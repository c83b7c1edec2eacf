/*
 * Default interface members that delay a tab page's start-up work on Android until its second
 * OnAppearing call, and run it on every call on other platforms. The implementer's AppearingCount
 * property is the only state, and it is shared by both helpers.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Interfaces
{
    public interface ITabPageViewModel
    {
        Task StartOnAppearingAsync();
        int AppearingCount { get; set; }

        /// <summary>
        /// True only on Android once exactly one appearance has been counted, which is the state
        /// right after the first, skipped call.
        /// </summary>
        bool CheckIfShouldStartAppearing()
        {
            return Device.RuntimePlatform == Device.Android && AppearingCount == 1;
        }
        
        Task CountAndStartAppearingIfNeededAsync()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                // OnAppearing is called two times on Android, call StartOnAppearingAsync the second time
                if (AppearingCount++ == 0)
                {
                    return Task.CompletedTask;
                }
            }

            return StartOnAppearingAsync();
        }
    }
}
