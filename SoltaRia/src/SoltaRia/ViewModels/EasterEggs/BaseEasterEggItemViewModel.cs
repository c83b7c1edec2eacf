/*
 * Base class for one easter egg item. It holds the required data model and works out whether the
 * egg's animation should show: the egg must not have been shown yet, its animation string must be
 * non-empty, and playback must not have finished.
 */
using SoltaRia.Definitions.DalModels;
using ReactiveUI.Fody.Helpers;
using System;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.EasterEggs
{
    public abstract class BaseEasterEggItemViewModel : BaseViewModel
    {
        private bool _isFinished;

        protected BaseEasterEggItemViewModel(EasterEggDalModel easterEggDalModel)
        {
            Item = easterEggDalModel ?? throw new ArgumentNullException(nameof(easterEggDalModel));
        }

        [Reactive] public bool StartPlaying { get; set; }

        public bool IsFinished
        {
            get => _isFinished;
            set
            {
                SetProperty(ref _isFinished, value);
                // IsAnimationVisible is computed from IsFinished, so its change is announced here
                // as well.
                OnPropertyChanged(nameof(IsAnimationVisible));
            }
        }
                 
        [Reactive] public Color ThemeColor { get; set; }
        
        [Reactive] public Color ThemeOverlayColor { get; set; }

        public EasterEggDalModel Item { get; }

        public bool IsAnimationVisible => !Item.IsShown && !string.IsNullOrEmpty(Item.Animation) && !IsFinished;
    }
}
