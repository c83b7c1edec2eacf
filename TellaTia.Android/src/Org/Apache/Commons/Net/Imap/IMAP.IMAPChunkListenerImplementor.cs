/*
 * Adapts the managed Chunk event to the Java chunk-listener interface so Java can deliver chunk
 * notifications to C# handlers. IMAP creates one instance per registration, passing itself as
 * sender, and hands it to SetChunkListener. Java then calls ChunkReceived, which forwards to the
 * handler delegate and returns the handlers' verdict.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Javax.Net.Ssl;
using Java.Net;
using Java.Security;
using Java.Security.Cert;
using Java.IO;
using Javax.Net;
using Java.Security.Spec;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;

namespace Org.Apache.Commons.Net.Imap
{
    public partial class IMAP
    {
        [global::Android.Runtime.Register ("mono/org/apache/commons/net/imap/IMAP_IMAPChunkListenerImplementor")]
        internal sealed class IMAPChunkListenerImplementor : global::Java.Lang.Object, IMAPChunkListener
        {
            /// <summary>
            /// The IMAP whose Chunk event created this object; it is passed as the sender argument
            /// to every handler.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate built up and torn down by the Chunk event's add and remove
            /// accessors.
            /// </summary>
            public EventHandler<MAPChunkEventArgs>? Handler;

            /// <summary>
            /// Creates the Java-side object for the registered Java type with its no-argument
            /// constructor, takes over the local reference, then completes construction before
            /// storing the sender.
            /// </summary>
            public IMAPChunkListenerImplementor (object sender)
                : base
                    (
                        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/apache/commons/net/imap/IMAP_IMAPChunkListenerImplementor", "()V"),
                        JniHandleOwnership.TransferLocalRef
                    )
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public bool ChunkReceived (global::Org.Apache.Commons.Net.Imap.IMAP? p0)
            {
                // Copied to a local so a concurrent removal cannot null the field between the
                // check and the call.
                EventHandler<MAPChunkEventArgs>? __h = Handler;
                if (__h == null)
                    return false;
                // Handled starts as true, so a handler that never touches it makes the call return
                // true. All handlers share this one args object, so the last value written wins.
                var __e = new MAPChunkEventArgs (true, p0);
                __h (sender, __e);
                return __e.Handled;
            }

            /// <summary>
            /// Lets the event's remove accessor detect that the last handler is gone and unregister
            /// the listener.
            /// </summary>
            internal static bool __IsEmpty (IMAPChunkListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
