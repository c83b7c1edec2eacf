/*
 * Controls playback of a single track: playing a URL or resuming, pausing, stopping, toggling and
 * seeking. It exposes a settable position, a finished flag and the MediaManager player state.
 */
using System;
using System.Threading.Tasks;
using MediaManager.Player;

namespace SoltaRia.Services.Interfaces
{
    public interface IAudioService
    {
        TimeSpan Position { get; set; }
        bool IsFinished { get; set; }
        MediaPlayerState State { get; set; }
        Task PlayPauseAsync();
        Task PlayAsync(string url);
        Task PlayAsync();
        Task PauseAsync();
        Task StopAsync();
        Task SeekToAsync(TimeSpan timeSpan);
    }
}
