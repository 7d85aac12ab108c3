/*
 * Boots the Android app: base activity setup first, then Xamarin.Forms initialised with this
 * activity, and only then the shared App loaded.
 */
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace dalsanor.mobile.Droid
{
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}
