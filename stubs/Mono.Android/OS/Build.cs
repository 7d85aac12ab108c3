// Stand-in for Mono.Android's Android.OS.Build: the SDK version the Android-side parts check (no device here).
namespace Android.OS
{
    public class Build : Java.Lang.Object
    {
        public class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => default;
        }
    }
}
