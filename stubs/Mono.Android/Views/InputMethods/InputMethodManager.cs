// Stand-in for Mono.Android's Android.Views.InputMethods.InputMethodManager (no keyboard here).
using Android.OS;

namespace Android.Views.InputMethods
{
    /// <summary>
    /// Both methods always return false here, unlike Android's manager.
    /// </summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool ShowSoftInput(View view, ShowFlags flags) => false;
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => false;
    }
}
