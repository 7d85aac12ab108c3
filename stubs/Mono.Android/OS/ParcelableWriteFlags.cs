// Stand-in for Mono.Android's Android.OS.ParcelableWriteFlags (nothing is saved here).
namespace Android.OS
{
    public enum ParcelableWriteFlags
    {
    }
}
