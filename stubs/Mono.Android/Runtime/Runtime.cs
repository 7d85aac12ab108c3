// Stand-in for Mono.Android's Android.Runtime: the binding attributes, handle ownership and peer members of the generated bindings.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Struct)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// The name, signature and connector are dropped here; Mono.Android's attribute keeps them
        /// as its Name, Signature and Connector properties.
        /// </summary>
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }

        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class IntDefAttribute : Attribute
    {
        public string Type { get; set; }
        public bool Flag { get; set; }
        public string[] Fields { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
    }

    public interface IJavaObject : IDisposable
    {
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public class JavaList<T> : Java.Lang.Object
    {
        /// <summary>
        /// Gives null here, where Mono.Android wraps the Java list behind the handle in a managed
        /// IList.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => IntPtr.Zero;
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
