// Stand-in for Xamarin.AndroidX.Fragment's FragmentActivity and FragmentManager (nothing runs here).
namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Android.App.Activity
    {
        public FragmentManager SupportFragmentManager => null;
    }

    public abstract class FragmentManager : Java.Lang.Object
    {
    }
}
