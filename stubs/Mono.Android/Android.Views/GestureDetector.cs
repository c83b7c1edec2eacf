// Compile-only stand-in for Mono.Android's android.view.GestureDetector: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
    public class GestureDetector : Java.Lang.Object
    {
        protected GestureDetector(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
        public class SimpleOnGestureListener : Java.Lang.Object, Android.Views.GestureDetector.IOnGestureListener
        {
            protected SimpleOnGestureListener(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// This throws instead of creating the Java peer, so listener subclasses cannot be
            /// built here.
            /// </summary>
            public SimpleOnGestureListener()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                throw JavaVm.Missing();
            }

            /// <summary>
            /// Each callback here throws, while Android's SimpleOnGestureListener does nothing and
            /// returns false from the bool ones.
            /// </summary>
            public virtual bool OnDown(Android.Views.MotionEvent e)
            {
                throw JavaVm.Missing();
            }

            public virtual bool OnFling(Android.Views.MotionEvent e1, Android.Views.MotionEvent e2, float velocityX, float velocityY)
            {
                throw JavaVm.Missing();
            }

            public virtual void OnLongPress(Android.Views.MotionEvent e)
            {
                throw JavaVm.Missing();
            }

            public virtual bool OnScroll(Android.Views.MotionEvent e1, Android.Views.MotionEvent e2, float distanceX, float distanceY)
            {
                throw JavaVm.Missing();
            }

            public virtual bool OnSingleTapUp(Android.Views.MotionEvent e)
            {
                throw JavaVm.Missing();
            }
        }

        [Register("android/view/GestureDetector$OnGestureListener", "", "Android.Views.GestureDetector.IOnGestureListenerInvoker")]
        public interface IOnGestureListener : IJavaObject, IJavaPeerable
        {
            bool OnDown(Android.Views.MotionEvent e);

            bool OnFling(Android.Views.MotionEvent e1, Android.Views.MotionEvent e2, float velocityX, float velocityY);

            void OnLongPress(Android.Views.MotionEvent e);

            bool OnScroll(Android.Views.MotionEvent e1, Android.Views.MotionEvent e2, float distanceX, float distanceY);

            bool OnSingleTapUp(Android.Views.MotionEvent e);
        }
    }
}
