// Stand-in for Mono.Android's Android.OS.IParcelableCreator (nothing is saved here).
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelableCreator : IJavaObject
    {
    }
}
