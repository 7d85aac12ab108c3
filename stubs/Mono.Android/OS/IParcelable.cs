// Stand-in for Mono.Android's Android.OS.IParcelable (nothing is saved here).
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject
    {
    }
}
