/*
 * Declares the delegate shape for a native JNI callback that takes the environment pointer, a
 * class handle and a short, and returns void.
 */
using System;

internal delegate void _JniMarshal_PPS_V (IntPtr jnienv, IntPtr klass, short p0);
