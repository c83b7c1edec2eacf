/*
 * Plays audio items, typed IAudio through the SrcAudiable alias. PlayPauseAsync toggles one item,
 * PauseAndStopAsync halts playback, and SeekToAsync jumps to a point using SeekAudioEventArgs.
 */
using System.Threading.Tasks;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Interfaces;
using SrcAudiable = SoltaRia.Definitions.Interfaces.IAudio;

namespace SoltaRia.Services.Interfaces
{
    public interface IAudioPlayer
    {
        Task PlayPauseAsync(SrcAudiable audio);
        Task PauseAndStopAsync();
        Task SeekToAsync(SeekAudioEventArgs seekEventArgs);
    }
}
