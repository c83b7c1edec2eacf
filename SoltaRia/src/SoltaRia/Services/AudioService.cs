/*
 * Wraps the shared media manager singleton in a reactive object. The constructor subscribes to the
 * manager's state, position and item-finished events and copies each into a reactive property, so
 * observers get change notifications. Every playback method sends its manager call through a
 * CrossMediaAction overload. That overload first runs the iOS setup and then invokes the call,
 * passing along a URL or a seek position when there is one.
 */
using MediaManager;
using MediaManager.Player;
using MediaManager.Playback;
using MediaManager.Queue;
using ReactiveUI.Fody.Helpers;
using System;
using System.Threading.Tasks;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    public class AudioService : ReactiveUI.ReactiveObject, IAudioService
    {
        [Reactive]
        public MediaPlayerState State { get; set; }

        [Reactive]
        public TimeSpan Position { get; set; }

        [Reactive]
        public bool IsFinished { get; set; } = false;

        public AudioService()
        {
            CrossMediaManager.Current.StateChanged += (s, e) => State = e.State;
            CrossMediaManager.Current.PositionChanged += (s, e) => Position = e.Position;
            // IsFinished only flips to true here; nothing in this class sets it back to false.
            CrossMediaManager.Current.MediaItemFinished += (s, e) => IsFinished = true;
        }

        #region -- IAudioService implementation --

        public Task PlayPauseAsync() => CrossMediaAction(CrossMediaManager.Current.PlayPause);

        public Task PlayAsync(string url) => CrossMediaAction(CrossMediaManager.Current.Play, url);

        public Task PlayAsync() => CrossMediaAction(CrossMediaManager.Current.Play);

        public Task PauseAsync() => CrossMediaAction(CrossMediaManager.Current.Pause);

        public Task StopAsync() => CrossMediaAction(CrossMediaManager.Current.Stop);

        public Task SeekToAsync(TimeSpan timeSpan) => CrossMediaAction(CrossMediaManager.Current.SeekTo, timeSpan);

        #endregion

        void InitIOSCrossMediaManager()
        {
            // The setup sets PlayNextOnFailed to false, so the flag also works as a run-once
            // guard. After the first call on iOS the condition fails and Init is not repeated.
            if (Device.RuntimePlatform == "iOS" && CrossMediaManager.Current.PlayNextOnFailed)
            {
                CrossMediaManager.Current.Init();
                CrossMediaManager.Current.ClearQueueOnPlay = true;
                CrossMediaManager.Current.ShuffleMode = ShuffleMode.Off;
                CrossMediaManager.Current.PlayNextOnFailed = false;
                CrossMediaManager.Current.RepeatMode = RepeatMode.Off;
                CrossMediaManager.Current.AutoPlay = true;
            }
        }

        Task CrossMediaAction(Func<Task> action)
        {
            InitIOSCrossMediaManager();

            return action();
        }

        Task CrossMediaAction(Func<string, Task> action, string url)
        {
            InitIOSCrossMediaManager();

            // Normalizes the URL to absolute form. A relative or malformed string throws
            // UriFormatException, and null throws ArgumentNullException, before the manager is
            // asked to play. The iOS setup has already run by then.
            url = new Uri(url).AbsoluteUri;

            return action(url);
        }

        Task CrossMediaAction(Func<TimeSpan, Task> action, TimeSpan timeSpan)
        {
            InitIOSCrossMediaManager();

            return action(timeSpan);
        }
    }
}
