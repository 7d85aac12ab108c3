// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Enum: the peer base class of every bound Java type (no Java here).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable
    {
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { }

        /// <summary>
        /// Always zero here, even after SetHandle, unlike Mono.Android.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => null;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

        public void Dispose() { }
        protected virtual void Dispose(bool disposing) { }

        /// <summary>
        /// These conversions give null here, where Mono.Android wraps the value as a Java Boolean,
        /// Integer or String.
        /// </summary>
        public static implicit operator Object(bool value) => null;
        public static implicit operator Object(int value) => null;
        public static implicit operator Object(string value) => null;
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
