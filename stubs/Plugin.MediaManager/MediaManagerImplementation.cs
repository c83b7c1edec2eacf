// Stand-in for the Plugin.MediaManager package (not served here): this machine has no audio output, so a started item fails to play.
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using MediaManager.Media;
using MediaManager.Playback;
using MediaManager.Player;
using MediaManager.Queue;

namespace MediaManager
{
    public class MediaManagerImplementation
    {
        #region -- Fields --

        private string _currentUri;

        #endregion

        #region -- Public properties --

        public MediaPlayerState State { get; private set; } = MediaPlayerState.Stopped;

        public TimeSpan Position { get; private set; }

        public bool PlayNextOnFailed { get; set; } = true;

        public bool ClearQueueOnPlay { get; set; }

        public bool AutoPlay { get; set; } = true;

        public ShuffleMode ShuffleMode { get; set; }

        public RepeatMode RepeatMode { get; set; }

        #endregion

        #region -- Events --

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public event EventHandler<PositionChangedEventArgs> PositionChanged;

#pragma warning disable CS0067 // never raised: nothing plays to its end here
        public event EventHandler<MediaItemEventArgs> MediaItemFinished;
#pragma warning restore CS0067

        #endregion

        #region -- Public methods --

        public void Init()
        {
        }

        /// <summary>
        /// Loads the item, then fails: there is no audio output to play it on.
        /// </summary>
        public Task Play(string uri)
        {
            _currentUri = uri;
            SetPosition(TimeSpan.Zero);
            return Play();
        }

        public Task Play()
        {
            if (_currentUri == null)
            {
                return Task.CompletedTask;
            }

            // Unlike the library, which starts playback, every start here goes Loading then
            // Failed, so StateChanged fires twice. Playing and Buffering are never reached, so
            // Pause never changes the state, and PlayNextOnFailed is never read.
            SetState(MediaPlayerState.Loading);
            Trace.WriteLine($"Play {_currentUri}: no audio output on this device", "MediaManager");
            SetState(MediaPlayerState.Failed);
            return Task.CompletedTask;
        }

        public Task Pause()
        {
            if (State == MediaPlayerState.Playing || State == MediaPlayerState.Buffering)
            {
                SetState(MediaPlayerState.Paused);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// State is never Playing here, so this always restarts the loaded item.
        /// </summary>
        public Task PlayPause() => State == MediaPlayerState.Playing ? Pause() : Play();

        public Task Stop()
        {
            SetPosition(TimeSpan.Zero);
            SetState(MediaPlayerState.Stopped);
            return Task.CompletedTask;
        }

        public Task SeekTo(TimeSpan position)
        {
            SetPosition(position);
            return Task.CompletedTask;
        }

        #endregion

        #region -- Private helpers --

        private void SetState(MediaPlayerState state)
        {
            if (State == state)
            {
                return;
            }

            State = state;
            StateChanged?.Invoke(this, new StateChangedEventArgs(state));
        }

        private void SetPosition(TimeSpan position)
        {
            Position = position;
            PositionChanged?.Invoke(this, new PositionChangedEventArgs(position));
        }

        #endregion
    }
}
