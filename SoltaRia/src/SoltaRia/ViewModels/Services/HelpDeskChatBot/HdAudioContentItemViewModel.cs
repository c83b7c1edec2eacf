/*
 * Audio content item for a help-desk message that holds playback state: playing flag, player
 * state, position and a progress fraction derived from the position.
 */
using System;
using DataModel.Responses.HelpDesk;
using MediaManager.Player;
using SoltaRia.Definitions.Interfaces;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public class HdAudioContentItemViewModel : BaseHdContentItemViewModel<AudioMessageContentItem>, IAudio
    {
        private TimeSpan _position;

        public HdAudioContentItemViewModel(AudioMessageContentItem item)
            : base(item)
        {
        }

        #region Properties

        [Reactive]
        public bool IsPlaying { get; set; }

        [Reactive]
        public double Progress { get; set; }

        public TimeSpan Position
        {
            get => _position;
            set
            {
                SetProperty(ref _position, value);
                // Progress is position over duration, e.g. 30 s of a 120 s clip gives 0.25. The
                // division is floating-point, so a zero Duration yields NaN or infinity rather
                // than an exception.
                Progress = (double)_position.Ticks / Duration.Ticks;
            }
        }

        [Reactive]
        public MediaPlayerState State { get; set; }

        public string Url => Item.Url;

        public TimeSpan Duration => TimeSpan.FromTicks(Item.Duration);

        #endregion
    }
}
