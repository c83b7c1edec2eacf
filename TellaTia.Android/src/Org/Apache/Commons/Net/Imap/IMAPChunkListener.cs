/*
 * Declares the Java callback contract for chunk notifications: one method that receives the IMAP
 * instance and returns a boolean. Java objects implementing it are wrapped through
 * IMAPChunkListenerInvoker. Managed implementations, such as the one behind the Chunk event, are
 * reached through the handler that invoker provides.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.IO;
using Java.Net;
using Java.Lang;
using Java.Lang.Reflect;
using Org.Apache.Commons.Net;
using Org.Apache.Commons.Net.Imap;
using Javax.Net.Ssl;

using Android.Util;

namespace Org.Apache.Commons.Net.Imap
{
    public partial class IMAP
    {
        [global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAP$IMAPChunkListener", "", "Org.Apache.Commons.Net.Imap.IMAP/IMAPChunkListenerInvoker")]
        public interface IMAPChunkListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {

#pragma warning disable 0169
            /// <summary>
            /// The connector string names the invoker's handler and the assembly that holds it, so
            /// Java calls to chunkReceived on a managed implementation are routed to this method.
            /// </summary>
            [global::Android.Runtime.Register ("chunkReceived", "(Lorg/apache/commons/net/imap/IMAP;)Z", "GetChunkReceived_Lorg_apache_commons_net_imap_IMAP_Handler:Org.Apache.Commons.Net.Imap.IMAP/IMAPChunkListenerInvoker, TellaTia.Android")]
            public abstract bool ChunkReceived (global::Org.Apache.Commons.Net.Imap.IMAP? p0);
#pragma warning restore 0169
        }
    }
}
