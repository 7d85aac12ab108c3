// Stand-in for Mono.Android's Android.Util.DisplayMetrics (no display here).
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; }
    }
}
