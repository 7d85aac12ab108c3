// Stand-in for Xamarin.AndroidX.AppCompat's AppCompatActivity (nothing runs here).
namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
    }
}
