/*
 * Tracks the on-screen keyboard. It raises events carrying KeyboardEventArgs when the keyboard
 * shows or hides, and exposes the keyboard's height, a call to close it and a switch for resizing
 * the window on soft input.
 */
using System;
using SoltaRia.Definitions.EventArguments;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformKeyboardService
    {
        event EventHandler<KeyboardEventArgs> KeyboardDidShow;
        event EventHandler<KeyboardEventArgs> KeyboardDidHide;

        public bool ResizeWindowSoftInputModeAdjustEnabled { get; set; }
        double KeyboardHeight { get; }
        void CloseKeyboard();
    }
}
