// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity and Forms.Init: the start of an Android head (nothing runs here).
using Android.Content;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        protected void LoadApplication(Application application) { }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle) { }
    }
}
