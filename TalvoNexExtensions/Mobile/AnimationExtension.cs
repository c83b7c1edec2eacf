using System;
using System.Threading.Tasks;
using TalvoNex.Extensions.Mobile.Models;
using Xamarin.Forms;

namespace TalvoNex.Extensions.Mobile
{
    public static class AnimationExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Runs the animation, or only its fallback on Android when the animator duration scale
        /// is 0 (animations switched off there would never reach their end values).
        /// </summary>
        public static Task<bool> RunAnimation(this AnimationModel model)
        {
            if (Device.RuntimePlatform == Device.Android && model.AndroidAnimatorDuration <= 0)
            {
                model.Fallback?.Invoke();
                return Task.FromResult(true);
            }

            return model.Animation();
        }

        /// <summary>
        /// Animates from one colour to another, passing each step's colour to the callback.
        /// </summary>
        public static Task<bool> ColorTo(this VisualElement element, Color fromColor, Color toColor, Action<Color> callback, uint length = 250, Easing easing = null)
        {
            Color Transform(double t) => Color.FromRgba(
                fromColor.R + t * (toColor.R - fromColor.R),
                fromColor.G + t * (toColor.G - fromColor.G),
                fromColor.B + t * (toColor.B - fromColor.B),
                fromColor.A + t * (toColor.A - fromColor.A));

            var completion = new TaskCompletionSource<bool>();
            element.Animate(nameof(ColorTo), Transform, callback, 16, length, easing ?? Easing.Linear, (_, cancelled) => completion.SetResult(cancelled));
            return completion.Task;
        }

        #endregion
    }
}
