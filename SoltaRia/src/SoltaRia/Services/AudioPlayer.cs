/*
 * Connects one shared audio service to whichever IAudio item is current, copying the service's
 * position and player state onto that item. The constructor sets up three subscriptions. A finish
 * resets the current item. Position changes are copied on the main thread. State changes update
 * State and IsPlaying, and playback with no current item is paused. PlayPauseAsync toggles the
 * current item or switches to a new one. PauseAndStopAsync and Reset clear the current item.
 */
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MediaManager.Player;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Services
{
    public class AudioPlayer : ReactiveObject, IAudioPlayer
    {
        private readonly IAudioService _audioService;
        /// <summary>
        /// The item currently loaded in the service. It is null whenever nothing is selected, and
        /// every subscription checks for that.
        /// </summary>
        private IAudio _audio;

        public AudioPlayer(IAudioService audioService, IXamarinEssentialsWrapper xamarinEssentialsWrapper, IDebuggerService debuggerService)
        {
            _audioService = audioService;
            this.WhenAnyValue(audioPlayer => audioPlayer._audioService.IsFinished)
                .Where(isFinished => isFinished)
                .Subscribe(_ => Reset());
            this.WhenAnyValue(audioPlayer => audioPlayer._audioService.Position)
                .Subscribe(position => xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
                {
                    if (_audio == null)
                    {
                        return;
                    }
                    _audio.Position = position;
                }));
            this.WhenAnyValue(audioPlayer => audioPlayer._audioService.State)
                .Subscribe(async state =>
                {
                    // Playback with no current item, for example after Reset cleared it, is
                    // paused. Stopped and Paused are excluded so the pause's own state change does
                    // not trigger another pause.
                    if (_audio == null && state != MediaPlayerState.Stopped && state != MediaPlayerState.Paused)
                    {
                        try
                        {
                            await _audioService.PauseAsync();
                        }
                        catch (Exception exception)
                        {
                            debuggerService.Log(exception);
                        }
                        return;
                    }
                    if (_audio == null)
                    {
                        return;
                    }
                    _audio.State = state;
                    // Stopped, Paused and Failed clear IsPlaying, and Playing sets it. Any other
                    // state only updates State.
                    if (state == MediaPlayerState.Stopped || state == MediaPlayerState.Paused || state == MediaPlayerState.Failed)
                    {
                        _audio.IsPlaying = false;
                    }
                    else if (state == MediaPlayerState.Playing)
                    {
                        _audio.IsPlaying = true;
                    }
                });
        }

        public async Task PlayPauseAsync(IAudio audio)
        {
            // Toggles only when the item is the current one and has not reached its Duration. A
            // finished or different item takes the full restart branch.
            if (_audio?.Equals(audio) == true && _audio.Position < _audio.Duration)
            {
                await _audioService.PlayPauseAsync();
            }
            else
            {
                // Stops the previous item and clears IsFinished before loading. It then seeks to
                // the item's saved Position, and sets _audio before the final PlayAsync so later
                // state changes land on the new item.
                await PauseAndStopAsync();
                _audioService.IsFinished = false;
                await _audioService.PlayAsync(audio.Url);
                await _audioService.SeekToAsync(audio.Position);
                _audio = audio;
                await _audioService.PlayAsync();
            }
        }

        public async Task SeekToAsync(SeekAudioEventArgs seekEventArgs)
        {
            // A seek on the current item goes to the service. A seek on any other item only stores
            // the position for its next play. Example: with Duration 3:00, NewPosition 3:10 is
            // ignored in both cases.
            if (seekEventArgs.Audio == _audio && seekEventArgs.Audio?.Duration >= seekEventArgs.NewPosition)
            {
                await _audioService.SeekToAsync(seekEventArgs.NewPosition);
            }
            else if (seekEventArgs.Audio?.Duration >= seekEventArgs.NewPosition)
            {
                seekEventArgs.Audio.Position = seekEventArgs.NewPosition;
            }
        }

        public async Task PauseAndStopAsync()
        {
            // Pause is always sent, but Stop only when an item was current.
            await _audioService.PauseAsync();
            if (_audio == null)
            {
                return;
            }
            _audio = null;
            await _audioService.StopAsync();
        }

        private void Reset()
        {
            if (_audio == null)
            {
                return;
            }
            // Rewinds the finished item to zero and clears it, so the next PlayPauseAsync restarts
            // it from the start.
            _audio.Position = new TimeSpan();
            _audio.IsPlaying = false;
            _audio.State = MediaPlayerState.Stopped;
            _audio = null;
        }
    }
}
