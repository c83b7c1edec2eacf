/*
 * Starts a system drag of the call card when it is touched or moved and hides the real view, so
 * only the drag shadow follows the finger. The view itself is passed as the drag's local state.
 * Other touch actions are not consumed.
 */
using Android.Content;
using Android.Views;
using System;

namespace SoltaRia.Droid.Services.IncomingCall
{
    public class IncomingCallOnTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // The clip data is empty because the drop handler only reads the drop
                    // coordinate, not any dragged payload.
                    ClipData dragData = ClipData.NewPlainText(string.Empty, string.Empty);
                    View.DragShadowBuilder myShadow = new View.DragShadowBuilder(v);
                    v.StartDragAndDrop(dragData, myShadow, v, 0);
                    v.Visibility = ViewStates.Invisible;

                    return true;
                case MotionEventActions.Move:
                    ClipData dragData2 = ClipData.NewPlainText(string.Empty, string.Empty);
                    View.DragShadowBuilder myShadow2 = new View.DragShadowBuilder(v);
                    v.StartDragAndDrop(dragData2, myShadow2, v, 0);
                    v.Visibility = ViewStates.Invisible;

                    return true;
                // Returning false for Up and other actions lets them reach other handlers, since
                // the drag has already been started.
                default:
                    return false;
            }
        }
    }
}
