/*
 * Drives a help page with one collapsible section: each header tap flips an open flag, toggles the
 * content's visibility, then animates the arrow and content toward matching end values, with a
 * second delegate that sets those values directly.
 */
using System.Threading.Tasks;
using SoltaRia.ViewModels.Services.Compliance;
using TalvoNex.Extensions.Mobile;
using TalvoNex.Extensions.Mobile.Models;
using Xamarin.Forms;
using XamEffects;

namespace SoltaRia.Views.Services.Compliance
{
    public partial class ComplianceHelpTwoPage
    {
        public ComplianceHelpTwoPage()
        {
            InitializeComponent();

            // Captured by the tap closure, so the open state lasts across taps and starts closed.
            var accordionIsOpened = false;

            FFImageLoadingExtension.SetTintColor(accordionHeaderArrow, AppColor.Navy);

            Commands.SetTap(accordionHeader, new Command(() =>
            {
                accordionIsOpened = !accordionIsOpened;

                // Set before animating, so closing hides the content at once and its fade-out is
                // not seen.
                accordionContent.IsVisible = accordionIsOpened;
                AnimationExtension.RunAnimation(AnimationModel
                    .Create(() =>
                        {
                            accordionHeaderArrow.RotateTo(accordionIsOpened ? 270 : 90, 250);
                            accordionContent.FadeTo(accordionIsOpened ? 1 : 0, 250);

                            // The rotate and fade calls are not awaited, so a completed task is
                            // returned at once.
                            return Task.FromResult(true);
                        },
                        () =>
                        {
                            accordionHeaderArrow.Rotation = accordionIsOpened ? 270 : 90;
                            accordionContent.Opacity = accordionIsOpened ? 1 : 0;
                        })
                    .SetAndroidAnimatorDuration(App.AndroidAnimatorDuration));
            }));
        }
    }
}
