// Compile-only stand-in for Mono.Android's JNIEnv: no Java VM here.
using System;

namespace Android.Runtime
{
    /// <summary>
    /// The JNI calls the bindings make. A null reference or a null value passes through as it would with a
    /// VM; everything else needs one.
    /// </summary>
    public static class JNIEnv
    {
        /// <summary>
        /// Deleting a non-zero reference throws in this stub, while Mono.Android frees the JNI
        /// reference.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                throw JavaVm.Missing();
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                throw JavaVm.Missing();
        }

        /// <summary>
        /// Mono.Android returns a new global reference for a non-zero handle, while this stub
        /// throws.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            if (jobject == IntPtr.Zero)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }

        public static IntPtr NewString(string text)
        {
            if (text == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            throw JavaVm.Missing();
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            if (value == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            throw JavaVm.Missing();
        }

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            throw JavaVm.Missing();
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            throw JavaVm.Missing();
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            throw JavaVm.Missing();
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
            throw JavaVm.Missing();
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            throw JavaVm.Missing();
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            throw JavaVm.Missing();
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            throw JavaVm.Missing();
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            throw JavaVm.Missing();
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            throw JavaVm.Missing();
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            throw JavaVm.Missing();
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            throw JavaVm.Missing();
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// This throws in the stub, while Mono.Android allocates the Java instance that
        /// FinishCreateInstance then constructs.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            throw JavaVm.Missing();
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            throw JavaVm.Missing();
        }

        public static string GetJniName(Type type)
        {
            throw JavaVm.Missing();
        }
    }
}
