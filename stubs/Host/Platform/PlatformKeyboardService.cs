// Host stand-in for the phone's soft keyboard.
using System;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>Text is typed as commands, so no keyboard ever shows: the events never come and its height is 0.</summary>
    public class PlatformKeyboardService : IPlatformKeyboardService
    {
#pragma warning disable CS0067 // never raised: no soft keyboard here
        public event EventHandler<KeyboardEventArgs> KeyboardDidShow;

        public event EventHandler<KeyboardEventArgs> KeyboardDidHide;
#pragma warning restore CS0067

        public bool ResizeWindowSoftInputModeAdjustEnabled { get; set; }

        public double KeyboardHeight => 0;

        public void CloseKeyboard()
        {
        }
    }
}
