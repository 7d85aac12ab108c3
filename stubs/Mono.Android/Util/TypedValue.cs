// Stand-in for Mono.Android's Android.Util.TypedValue: the dimension conversion the Android-side parts call (0 here).
namespace Android.Util
{
    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => 0;
    }
}
