// Stand-in for Mono.Android's Android.OS.Parcel (nothing is saved here).
namespace Android.OS
{
    public sealed class Parcel : Java.Lang.Object
    {
    }
}
