// Stand-in for Mono.Android's Android.Text.Format.DateFormat: the device's 24-hour setting (false here).
using Android.Content;

namespace Android.Text.Format
{
    public class DateFormat : Java.Lang.Object
    {
        public static bool Is24HourFormat(Context context) => false;
    }
}
