/*
 * Wraps a Java object of the abstract Kotlin class AbstractDecoder so managed code can hold and
 * call it. A single static JNI member table, keyed by that Java class name, serves as both the
 * instance's peer members and the source of its threshold type.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Object = Java.Lang.Object;

namespace Kotlinx.Serialization.Encoding
{
    [Register("kotlinx/serialization/encoding/AbstractDecoder", DoNotGenerateAcw=true)]
    internal class AbstractDecoderInvoker : Kotlinx.Serialization.Encoding.AbstractDecoder
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("kotlinx/serialization/encoding/AbstractDecoder", typeof (AbstractDecoderInvoker));

        /// <summary>
        /// Adopts an existing Java reference. The transfer value tells the base class how to take
        /// ownership of the handle.
        /// </summary>
        public AbstractDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports this invoker as the managed peer type, so the binding runtime can tell its
            // own type from managed subclasses.
            get { return _members.ManagedPeerType; }
        }
    }
}
