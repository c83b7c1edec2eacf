// Compile-only stand-in for Java.Interop's JniPeerMembers: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>The Java members of one bound class, looked up by "name.signature" ids at call time.</summary>
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            if (jniPeerTypeName == null)
                throw new ArgumentNullException(nameof(jniPeerTypeName));
            ManagedPeerType = managedPeerType ?? throw new ArgumentNullException(nameof(managedPeerType));
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods();
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields();
        }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        /// <summary>
        /// Every method of this class throws here; in Java.Interop each looks up the member named
        /// by its "name.signature" id on the Java class and calls it on self through JNI, and
        /// StartCreateInstance with FinishCreateInstance construct the Java object.
        /// </summary>
        public sealed class JniInstanceMethods
        {
            internal JniInstanceMethods()
            {
            }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }
        }

        /// <summary>
        /// Each static call throws here, where Java.Interop invokes the static Java method on this
        /// class through JNI.
        /// </summary>
        public sealed class JniStaticMethods
        {
            internal JniStaticMethods()
            {
            }

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                throw JavaVm.Missing();
            }
        }

        /// <summary>
        /// Field reads and writes throw here, where Java.Interop gets or sets the Java field on
        /// self.
        /// </summary>
        public sealed class JniInstanceFields
        {
            internal JniInstanceFields()
            {
            }

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self)
            {
                throw JavaVm.Missing();
            }

            public int GetInt32Value(string encodedMember, IJavaPeerable self)
            {
                throw JavaVm.Missing();
            }

            public long GetInt64Value(string encodedMember, IJavaPeerable self)
            {
                throw JavaVm.Missing();
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, IJavaPeerable self, bool value)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, IJavaPeerable self, int value)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, IJavaPeerable self, long value)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
                throw JavaVm.Missing();
            }
        }

        /// <summary>
        /// These throw here, where Java.Interop reads or writes the static Java field of the class.
        /// </summary>
        public sealed class JniStaticFields
        {
            internal JniStaticFields()
            {
            }

            public bool GetBooleanValue(string encodedMember)
            {
                throw JavaVm.Missing();
            }

            public int GetInt32Value(string encodedMember)
            {
                throw JavaVm.Missing();
            }

            public long GetInt64Value(string encodedMember)
            {
                throw JavaVm.Missing();
            }

            public JniObjectReference GetObjectValue(string encodedMember)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, bool value)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, int value)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, long value)
            {
                throw JavaVm.Missing();
            }

            public void SetValue(string encodedMember, JniObjectReference value)
            {
                throw JavaVm.Missing();
            }
        }
    }
}
