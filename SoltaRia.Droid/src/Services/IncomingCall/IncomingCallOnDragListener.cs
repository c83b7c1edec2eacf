/*
 * Handles drag events on the overlay's root view so the dragged call card lands where it is
 * dropped. Entered and Exited tint the root as visual feedback. Drop stores the drop Y in
 * IncomingCallActivity.ActivityYPosition and moves the card there. Ended restores the root and
 * makes the card visible again after the touch listener hid it.
 */
using Android.Graphics;
using Android.Views;
using SoltaRia.Droid.Services.IncomingCall;
using System;
using System.Collections.Generic;

namespace SoltaRia.Droid.Services.IncomingCall
{
    public class IncomingCallOnDragListener : Java.Lang.Object, View.IOnDragListener
    {
        public IncomingCallOnDragListener(View dragView)
        {
            DragView = dragView;
        }

        private View DragView { get; }

        /// <summary>
        /// Returns true for every action, which keeps this view registered for the rest of the
        /// drag's events after the start event.
        /// </summary>
        public bool OnDrag(View v, DragEvent e)
        {
            switch (e.Action)
            {
                case DragAction.Entered:
                    v.SetBackgroundColor(Color.LightGray);
                    v.Alpha = 0.3f;
                    v.Invalidate();
                    break;
                case DragAction.Exited:
                    v.SetBackgroundColor(Color.Red);
                    v.Alpha = 0.2f;
                    v?.Invalidate();
                    break;
                case DragAction.Drop:
                    v.SetBackgroundColor(Color.Transparent);
                    v.Alpha = 1f;
                    v.Invalidate();
                    // The drop Y is relative to the root view. Storing it before applying it means
                    // the next IncomingCallActivity opens at the same height.
                    IncomingCallActivity.ActivityYPosition = e.GetY();
                    DragView.SetY(IncomingCallActivity.ActivityYPosition.GetValueOrDefault());

                    break;
                case DragAction.Ended:
                    v.SetBackgroundColor(Color.Transparent);
                    v.Alpha = 1f;
                    // Restores the card that IncomingCallOnTouchListener hid at drag start; Ended
                    // is also delivered when the drop lands outside the root.
                    DragView.Visibility = ViewStates.Visible;

                    v.Invalidate();
                    break;
            }

            return true;
        }
    }
}
