// Stand-in for Mono.Android's Android.Widget.RelativeLayout (nothing is laid out here).
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }
}
