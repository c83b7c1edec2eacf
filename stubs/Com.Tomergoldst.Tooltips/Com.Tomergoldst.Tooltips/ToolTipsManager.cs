// Compile-only stand-in for the android-tooltips binding's com.tomergoldst.tooltips.ToolTipsManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tomergoldst.Tooltips
{
    [Register("com/tomergoldst/tooltips/ToolTipsManager", DoNotGenerateAcw = true)]
    public class ToolTipsManager : Java.Lang.Object
    {
        protected ToolTipsManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This constructor throws what JavaVm.Missing returns instead of creating the Java manager
        /// as the binding does; Dismiss, FindAndDismiss and Show also throw rather than calling
        /// Java.
        /// </summary>
        public ToolTipsManager(Com.Tomergoldst.Tooltips.ToolTipsManager.ITipListener listener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual void Dismiss(Android.Views.View view, bool byUser)
        {
            throw JavaVm.Missing();
        }

        public virtual bool FindAndDismiss(Android.Views.View anchorView)
        {
            throw JavaVm.Missing();
        }

        public virtual Android.Views.View Show(Com.Tomergoldst.Tooltips.ToolTip toolTip)
        {
            throw JavaVm.Missing();
        }

        [Register("com/tomergoldst/tooltips/ToolTipsManager$TipListener", "", "Com.Tomergoldst.Tooltips.ToolTipsManager.ITipListenerInvoker")]
        public interface ITipListener : IJavaObject, IJavaPeerable
        {
            void OnTipDismissed(Android.Views.View p0, int p1, bool p2);
        }
    }
}
