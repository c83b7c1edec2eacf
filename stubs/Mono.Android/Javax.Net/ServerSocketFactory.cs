// Compile-only stand-in for Mono.Android's javax.net.ServerSocketFactory: no Java VM here.
using System;
using Android.Runtime;

namespace Javax.Net
{
    [Register("javax/net/ServerSocketFactory", DoNotGenerateAcw = true)]
    public abstract class ServerSocketFactory : Java.Lang.Object
    {
        protected ServerSocketFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Unlike the binding, this stub has no parameterless CreateServerSocket, which gives an
        /// unbound server socket.
        /// </summary>
        public abstract Java.Net.ServerSocket CreateServerSocket(int port);

        public abstract Java.Net.ServerSocket CreateServerSocket(int port, int backlog);

        public abstract Java.Net.ServerSocket CreateServerSocket(int port, int backlog, Java.Net.InetAddress ifAddress);
    }
}
