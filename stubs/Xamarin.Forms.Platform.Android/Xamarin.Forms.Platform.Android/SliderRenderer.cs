// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.Platform.Android.SliderRenderer: no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each member throws; the real renderer constructs and updates the Slider from SeekBar events.
    /// </summary>
    public class SliderRenderer : global::Xamarin.Forms.Platform.Android.ViewRenderer<global::Xamarin.Forms.Slider, global::Android.Widget.SeekBar>, global::Android.Widget.SeekBar.IOnSeekBarChangeListener
    {
        public SliderRenderer(global::Android.Content.Context context) : base(context)
        {
            throw JavaVm.Missing();
        }

        void global::Android.Widget.SeekBar.IOnSeekBarChangeListener.OnProgressChanged(global::Android.Widget.SeekBar seekBar, int progress, bool fromUser)
        {
            throw JavaVm.Missing();
        }

        void global::Android.Widget.SeekBar.IOnSeekBarChangeListener.OnStartTrackingTouch(global::Android.Widget.SeekBar seekBar)
        {
            throw JavaVm.Missing();
        }

        void global::Android.Widget.SeekBar.IOnSeekBarChangeListener.OnStopTrackingTouch(global::Android.Widget.SeekBar seekBar)
        {
            throw JavaVm.Missing();
        }
    }
}
