/*
 * Event payload holding a single rectangle, Frame, set once at construction and read-only
 * afterwards.
 */
using System;
using Xamarin.Forms;

namespace SoltaRia.Definitions.EventArguments
{
    public class KeyboardEventArgs : EventArgs
    {
        public KeyboardEventArgs(Rect frame)
        {
            Frame = frame;
        }

        public Rect Frame { get; }
    }
}
