/*
 * One class implements the Xamarin.Essentials wrapper interfaces, so one instance can back all of
 * them. Every method first checks whether DevicePlatform is Unknown. If so, main-thread calls run
 * their work inline, and other calls return a completed task, null, false or default without
 * touching the platform API. Otherwise the call goes straight to the matching Essentials API.
 */
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services
{
    public class XamarinEssentialsWrapper : IXamarinEssentialsWrapper,
        IXamarinEssentialsGeocodingWrapper,
        IXamarinEssentialsMainThreadWrapper,
        IXamarinEssentialsMapWrapper,
        IXamarinEssentialsPhoneDialerWrapper,
        IXamarinEssentialsEmailWrapper,
        IXamarinEssentialsBrowserWrapper,
        IXamarinEssentialsDeviceDisplayWrapper,
        IXamarinEssentialsSmsWrapper,
        IXamarinEssentialsClipboardWrapper,
        IXamarinEssentialsVersionTrackingWrapper
    {
        // MainThreadWrapper
        public void BeginInvokeOnMainThread(Action action)
        {
            // On an unknown platform the action runs at once on the calling thread, and a null
            // action is skipped.
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                action?.Invoke();
                return;
            }
            MainThread.BeginInvokeOnMainThread(action);
        }

        public async Task InvokeOnMainThreadAsync(Action action)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                // The action finishes before the returned task completes, and any exception it
                // throws is captured in that task.
                action();
                return;
            }
            await MainThread.InvokeOnMainThreadAsync(action);
        }

        public async Task<T> InvokeOnMainThreadAsync<T>(Func<T> action)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                return action();
            }
            return await MainThread.InvokeOnMainThreadAsync(action);
        }

        public async Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                await funcTask();
                return;
            }
            await MainThread.InvokeOnMainThreadAsync(funcTask);
        }

        public async Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                return await funcTask();
            }
            return await MainThread.InvokeOnMainThreadAsync(funcTask);
        }

        //MapWrapper
        public Task OpenAsync(Location location, MapLaunchOptions options = null)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                // Task.FromResult(false) serves as an already completed Task; its bool result is
                // not part of the Task signature.
                return Task.FromResult(false);
            }

            return Map.OpenAsync(location, options);
        }

        // PhoneDialerWrapper
        public void Open(string phoneNumber)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                return;
            }

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // On Android every '#' is encoded, for example "*100#" becomes "*100%23", so the
                // character survives in the dial URI.
                phoneNumber = phoneNumber.Replace("#", "%23");
            }

            PhoneDialer.Open(phoneNumber);
        }
        
        public Task<IEnumerable<Location>> GetLocationsAsync(string address)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                // Returns null rather than an empty list, so callers need a null check.
                return Task.FromResult<IEnumerable<Location>>(null);
            }

            return Geocoding.GetLocationsAsync(address);
        }

        public Task ComposeAsync(EmailMessage message)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                return Task.FromResult(false);
            }

            return Email.ComposeAsync(message);
        }

        public Task OpenAsync(string uri, BrowserLaunchOptions options)
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                return Task.FromResult(false);
            }

            return Browser.OpenAsync(uri, options);
        }

        public DisplayInfo GetDisplayInfo()
        {
            if (DeviceInfo.Platform == DevicePlatform.Unknown)
            {
                // Returns a zero-filled DisplayInfo, so width, height and density read as 0.
                return default;
            }

            return DeviceDisplay.MainDisplayInfo;
        }

        public Task ComposeAsync(SmsMessage message)
        {
            return DeviceInfo.Platform == DevicePlatform.Unknown
                ? Task.FromResult(false)
                : Sms.ComposeAsync(message);
        }

        public Task SetTextAsync(string text)
        {
            return DeviceInfo.Platform == DevicePlatform.Unknown
                ? Task.FromResult(false)
                : Clipboard.SetTextAsync(text);
        }

        public bool IsFirstLaunchEver()
        {
            // Short-circuits, so VersionTracking is never read on an unknown platform and the
            // result is false there.
            return DeviceInfo.Platform != DevicePlatform.Unknown
                   && VersionTracking.IsFirstLaunchEver;
        }
    }
}
