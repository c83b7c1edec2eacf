/*
 * Event payload turning a fractional progress value into an absolute seek position within the
 * given audio.
 */
using SoltaRia.Definitions.Interfaces;
using System;

namespace SoltaRia.Definitions.EventArguments
{
    public class SeekAudioEventArgs : EventArgs
    {
        public SeekAudioEventArgs(double newProgress, IAudio audio)
        {
            Audio = audio ?? throw new ArgumentNullException(nameof(audio));
            // Progress scales the duration, so 0.5 of a 120-second track gives 60 seconds, and the
            // product is truncated to whole ticks.
            NewPosition = TimeSpan.FromTicks((long)(audio.Duration.Ticks * newProgress));
        }

        public IAudio Audio { get; }
        public TimeSpan NewPosition { get; }
    }
}
