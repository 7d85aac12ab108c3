// Stand-in for Mono.Android's Android.Widget.LinearLayout (nothing is laid out here).
namespace Android.Widget
{
    public class LinearLayout : Android.Views.ViewGroup
    {
        public LinearLayout(Android.Content.Context context) : base(context) { }
    }
}
