using System;
using System.Threading.Tasks;

namespace TalvoNex.Extensions.Mobile.Models
{
    /// <summary>
    /// An animation and the way to reach its end state without animating, for devices where
    /// animations are switched off (Android's animator duration scale 0).
    /// </summary>
    public class AnimationModel
    {
        #region -- Ctor --

        private AnimationModel(Func<Task<bool>> animation, Action fallback)
        {
            Animation = animation ?? throw new ArgumentNullException(nameof(animation));
            Fallback = fallback;
        }

        #endregion

        #region -- Public properties --

        public Func<Task<bool>> Animation { get; }

        public Action Fallback { get; }

        public double AndroidAnimatorDuration { get; private set; } = 1.0;

        #endregion

        #region -- Public methods --

        public static AnimationModel Create(Func<Task<bool>> animation, Action fallback)
        {
            return new AnimationModel(animation, fallback);
        }

        public AnimationModel SetAndroidAnimatorDuration(double androidAnimatorDuration)
        {
            AndroidAnimatorDuration = androidAnimatorDuration;
            return this;
        }

        #endregion
    }
}
