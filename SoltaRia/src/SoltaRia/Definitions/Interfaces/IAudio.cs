/*
 * Describes a playable audio item: its source URL, total duration, current position, a playing
 * flag and its state as a MediaManager MediaPlayerState.
 */
using System;
using MediaManager.Player;

namespace SoltaRia.Definitions.Interfaces
{
    public interface IAudio
    {
        TimeSpan Position { get; set; }
        MediaPlayerState State { get; set; }
        bool IsPlaying { get; set; }
        TimeSpan Duration { get; }
        string Url { get; }
    }
}
