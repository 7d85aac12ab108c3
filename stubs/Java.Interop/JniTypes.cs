// Stand-in for Java.Interop's peer interface, references, argument values and attributes (no JNI here).
using System;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }

    public enum JniObjectReferenceType
    {
        Local,
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local) { }

        /// <summary>
        /// Handle is always IntPtr.Zero in this stub, ignoring the handle given to the constructor,
        /// which Java.Interop keeps.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
    }

    public sealed class JniType
    {
        public JniObjectReference PeerReference => default;
    }

    public struct JniArgumentValue
    {
        public JniArgumentValue(IntPtr value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(float value) { }
        public JniArgumentValue(bool value) { }
        public JniArgumentValue(IJavaPeerable value) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { }
    }
}
