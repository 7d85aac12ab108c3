// Stand-in for Mono.Android's Android.Util types that the Android-side parts use.
using Android.Runtime;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public interface IAttributeSet : IJavaObject
    {
    }
}
