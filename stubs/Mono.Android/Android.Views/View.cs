// Compile-only stand-in for Mono.Android's android.view.View: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        /// <summary>
        /// Only the handle constructor exists here, while Android's View also has public Context
        /// constructors.
        /// </summary>
        protected View(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every property accessor throws in this stub, while Mono.Android reads or writes the Java
        /// view.
        /// </summary>
        public virtual float Alpha
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual Android.Graphics.Drawables.Drawable Background
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual bool Clickable
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public Android.Content.Context Context => throw JavaVm.Missing();

        public virtual bool Enabled
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual bool HorizontalScrollBarEnabled
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual bool IsFocused => throw JavaVm.Missing();

        public virtual bool LongClickable
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual bool NestedScrollingEnabled
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual Android.Views.OverScrollMode OverScrollMode
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public Android.Views.IViewParent Parent => throw JavaVm.Missing();

        public int Right => throw JavaVm.Missing();

        public int Height => throw JavaVm.Missing();

        public int Width => throw JavaVm.Missing();

        public virtual Android.Views.StatusBarVisibility SystemUiVisibility
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual Android.Views.ViewTreeObserver ViewTreeObserver => throw JavaVm.Missing();

        public virtual Android.OS.IBinder WindowToken => throw JavaVm.Missing();

        public virtual void GetWindowVisibleDisplayFrame(Android.Graphics.Rect outRect)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Views.View RootView => throw JavaVm.Missing();

        public virtual Android.Views.ScrollbarStyles ScrollBarStyle
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual bool VerticalScrollBarEnabled
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual Android.Views.ViewStates Visibility
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        /// <summary>
        /// Subscribing to Click or Touch throws in this stub, while Mono.Android installs a Java
        /// listener behind each event.
        /// </summary>
        public event EventHandler Click
        {
            add => throw JavaVm.Missing();
            remove => throw JavaVm.Missing();
        }

        public event EventHandler<Android.Views.View.TouchEventArgs> Touch
        {
            add => throw JavaVm.Missing();
            remove => throw JavaVm.Missing();
        }

        protected virtual bool AwakenScrollBars()
        {
            throw JavaVm.Missing();
        }

        protected virtual void InitializeScrollbars(Android.Content.Res.TypedArray a)
        {
            throw JavaVm.Missing();
        }

        public virtual void Invalidate()
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnAttachedToWindow()
        {
            throw JavaVm.Missing();
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// This throws, so overrides that call base fail, while Android's View handles the touch
        /// and returns whether it did.
        /// </summary>
        public virtual bool OnTouchEvent(Android.Views.MotionEvent e)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// This throws in the stub, while Android queues the action on the view's UI thread.
        /// </summary>
        public virtual bool Post(Action action)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetBackgroundColor(Android.Graphics.Color color)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetOnDragListener(Android.Views.View.IOnDragListener l)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetOnTouchListener(Android.Views.View.IOnTouchListener l)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetY(float y)
        {
            throw JavaVm.Missing();
        }

        public bool StartDragAndDrop(Android.Content.ClipData data, Android.Views.View.DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags)
        {
            throw JavaVm.Missing();
        }

        [Register("android/view/View$OnDragListener", "", "Android.Views.View.IOnDragListenerInvoker")]
        public interface IOnDragListener : IJavaObject, IJavaPeerable
        {
            bool OnDrag(Android.Views.View v, Android.Views.DragEvent e);
        }

        [Register("android/view/View$OnTouchListener", "", "Android.Views.View.IOnTouchListenerInvoker")]
        public interface IOnTouchListener : IJavaObject, IJavaPeerable
        {
            bool OnTouch(Android.Views.View v, Android.Views.MotionEvent e);
        }

        [Register("android/view/View$DragShadowBuilder", DoNotGenerateAcw = true)]
        public class DragShadowBuilder : Java.Lang.Object
        {
            protected DragShadowBuilder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public DragShadowBuilder(Android.Views.View view)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                throw JavaVm.Missing();
            }
        }

        public class TouchEventArgs : EventArgs
        {
            /// <summary>
            /// The handled argument is dropped here, while Mono.Android's TouchEventArgs keeps it
            /// in a settable Handled property.
            /// </summary>
            public TouchEventArgs(bool handled, Android.Views.MotionEvent e) { Event = e; }

            public Android.Views.MotionEvent Event { get; }
        }
    }
}
