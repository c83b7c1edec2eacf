// Stand-in for the Rg.Plugins.Popup package (not served here): only the members this app uses.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    /// <summary>
    /// The content scales from ScaleIn and moves in from PositionIn, and back out to ScaleOut and
    /// PositionOut. Off the phone no frames are drawn: each step finishes at once with the content
    /// in its resting state, and the settings are held as given.
    /// </summary>
    public class ScaleAnimation : IPopupAnimation
    {
        #region -- Properties --

        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;

        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;

        public double ScaleIn { get; set; } = 0.8;

        public double ScaleOut { get; set; } = 0.8;

        public uint DurationIn { get; set; } = 200;

        public uint DurationOut { get; set; } = 200;

        public Easing EasingIn { get; set; } = Easing.SinOut;

        public Easing EasingOut { get; set; } = Easing.SinIn;

        public bool HasBackgroundAnimation { get; set; } = true;

        #endregion

        #region -- IPopupAnimation implementation --

        public void Preparing(View content, PopupPage page)
        {
        }

        public void Disposing(View content, PopupPage page)
        {
        }

        public Task Appearing(View content, PopupPage page) => Task.CompletedTask;

        public Task Disappearing(View content, PopupPage page) => Task.CompletedTask;

        #endregion
    }
}
