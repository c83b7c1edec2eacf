// Compile-only stand-in for Mono.Android's javax.net.SocketFactory: no Java VM here.
using System;
using Android.Runtime;

namespace Javax.Net
{
    [Register("javax/net/SocketFactory", DoNotGenerateAcw = true)]
    public abstract class SocketFactory : Java.Lang.Object
    {
        protected SocketFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Unlike the binding, this stub has no parameterless CreateSocket, which gives an
        /// unconnected socket.
        /// </summary>
        public abstract Java.Net.Socket CreateSocket(string host, int port);

        public abstract Java.Net.Socket CreateSocket(string host, int port, Java.Net.InetAddress localHost, int localPort);

        public abstract Java.Net.Socket CreateSocket(Java.Net.InetAddress host, int port);

        public abstract Java.Net.Socket CreateSocket(Java.Net.InetAddress address, int port, Java.Net.InetAddress localAddress, int localPort);
    }
}
