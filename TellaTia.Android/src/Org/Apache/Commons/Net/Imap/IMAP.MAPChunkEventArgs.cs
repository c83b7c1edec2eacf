/*
 * Carries the data for one Chunk event: the IMAP instance Java passed with the chunk notification,
 * and a Handled flag that handlers may change to set the boolean returned to Java.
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
        public class MAPChunkEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Starts as whatever the constructor receives; the listener implementor passes true.
            /// </summary>
            bool handled;
            IMAP p0;

            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            public MAPChunkEventArgs (bool handled, IMAP p0)
            {
                this.handled = handled;
                this.p0 = p0;
            }

            /// <summary>
            /// Read-only; this can be null when Java passes null.
            /// </summary>
            public IMAP P0 {
                get { return p0; }
            }
        }
    }
}
