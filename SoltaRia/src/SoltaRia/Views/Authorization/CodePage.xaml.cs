/*
 * Builds the page from its markup, then sets the backspace icon's touch ripple color by platform.
 */
using SoltaRia.ViewControls.Base;
using XamEffects;
using Xamarin.Essentials;

namespace SoltaRia.Views.Authorization
{
    public partial class CodePage : BasePage
    {
        public CodePage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates backSpaceIcon; Android gets the black
            // ripple, every other platform the white one.
            TouchEffect.SetColor(backSpaceIcon, DeviceInfo.Platform == DevicePlatform.Android ? AppColor.RippleEffectBlack : AppColor.RippleEffectWhite);
        }
    }
}
