// Stand-in for Java.Interop's JniPeerMembers: the member lookups and invocations of the generated bindings (no JNI here).
using System;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        /// <summary>
        /// The constructor ignores both arguments, so ManagedPeerType gives null instead of the
        /// passed managed type as in Java.Interop.
        /// </summary>
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { }

        /// <summary>
        /// Every accessor here gives null, unlike Java.Interop, which returns the peer type and the
        /// method and field groups.
        /// </summary>
        public JniType JniPeerType => null;
        public Type ManagedPeerType => null;
        public JniInstanceMethods InstanceMethods => null;
        public JniStaticMethods StaticMethods => null;
        public JniInstanceFields InstanceFields => null;
        public JniStaticFields StaticFields => null;

        /// <summary>
        /// All members of these nested groups do nothing and return zero, false or a default
        /// reference instead of calling through JNI.
        /// </summary>
        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        }

        public sealed unsafe class JniStaticMethods
        {
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
        }

        public sealed class JniInstanceFields
        {
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
        }

        public sealed class JniStaticFields
        {
            public long GetInt64Value(string encodedMember) => 0;
            public JniObjectReference GetObjectValue(string encodedMember) => default;
            public void SetValue(string encodedMember, long value) { }
        }
    }
}
