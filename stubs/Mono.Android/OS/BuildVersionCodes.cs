// Stand-in for Mono.Android's Android.OS.BuildVersionCodes (values as on Android).
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
    }
}
