// Stand-in for Mono.Android's Android.Widget.TextView: the members the Android-side parts call (no text is shown here).
using Android.Content;

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context) { }
    }
}
