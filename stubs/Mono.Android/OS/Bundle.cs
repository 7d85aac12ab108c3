// Stand-in for Mono.Android's Android.OS.Bundle and IBinder (nothing runs here).
using Android.Runtime;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder : IJavaObject
    {
    }
}
