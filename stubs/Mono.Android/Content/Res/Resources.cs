// Stand-in for Mono.Android's Android.Content.Res.Resources (no resources here).
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public virtual DisplayMetrics DisplayMetrics => null;
    }
}
