// Stand-in for Mono.Android's JNIEnv, JValue and JNINativeWrapper: the raw JNI calls of the generated bindings (no JNI here).
using System;

namespace Android.Runtime
{
    /// <summary>
    /// Every method here touches no JVM and returns IntPtr.Zero, null, false or 0, whereas
    /// Mono.Android's JNIEnv performs the named JNI call; so created instances get a zero handle
    /// and bound method calls return default values.
    /// </summary>
    public static unsafe class JNIEnv
    {
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] parms) => IntPtr.Zero;
        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] parms) { }
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;
        public static IntPtr NewGlobalRef(IntPtr jobject) => IntPtr.Zero;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => IntPtr.Zero;
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static IntPtr NewArray(int[] array) => IntPtr.Zero;
        public static void CopyArray(IntPtr src, int[] dest) { }
        public static void CopyArray(int[] src, IntPtr dest) { }
        public static IntPtr NewArray(long[] array) => IntPtr.Zero;
        public static void CopyArray(IntPtr src, long[] dest) { }
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
    }

    public struct JValue
    {
        public JValue(IntPtr value) { }
        public JValue(int value) { }
        public JValue(float value) { }
        public JValue(bool value) { }
        public JValue(IJavaObject value) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Gives null here, where Mono.Android returns a wrapper delegate that catches managed
        /// exceptions before they reach Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => null;
    }
}
