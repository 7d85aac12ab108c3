// Stand-in for Mono.Android's Android.Views.FocusFinder (no focus here).
namespace Android.Views
{
    public class FocusFinder : Java.Lang.Object
    {
        public static FocusFinder Instance => null;

        public View FindNextFocus(ViewGroup root, View focused, FocusSearchDirection direction) => null;
    }
}
