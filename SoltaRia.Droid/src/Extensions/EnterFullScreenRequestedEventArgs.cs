/*
 * Event data carrying the Android view for which full-screen mode is requested.
 */
using System;
using Android.Views;

namespace SoltaRia.Droid.Extensions
{
    public class EnterFullScreenRequestedEventArgs : EventArgs
    {
        public EnterFullScreenRequestedEventArgs(View view)
        {
            View = view;
        }

        public View View { get; }
    }
}
