// Stand-in for Mono.Android's Android.Text types that the Android-side parts use (values as on Android).
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        MaskClass = 15,
        TextFlagMultiLine = 131072,
    }

    public class TextUtils : Java.Lang.Object
    {
        public sealed class TruncateAt : Java.Lang.Enum
        {
            TruncateAt() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }

            public static TruncateAt End => null;
            public static TruncateAt Start => null;
        }
    }
}
