// Compile-only stand-in for Mono.Android's android.widget.SeekBar: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/SeekBar", DoNotGenerateAcw = true)]
    public class SeekBar : Android.Widget.AbsSeekBar
    {
        protected SeekBar(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/widget/SeekBar$OnSeekBarChangeListener", "", "Android.Widget.SeekBar.IOnSeekBarChangeListenerInvoker")]
        public interface IOnSeekBarChangeListener : IJavaObject, IJavaPeerable
        {
            void OnProgressChanged(Android.Widget.SeekBar seekBar, int progress, bool fromUser);

            void OnStartTrackingTouch(Android.Widget.SeekBar seekBar);

            void OnStopTrackingTouch(Android.Widget.SeekBar seekBar);
        }
    }
}
