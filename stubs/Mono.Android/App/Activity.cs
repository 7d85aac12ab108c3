// Stand-in for Mono.Android's Android.App.Activity (nothing runs here).
using Android.OS;

namespace Android.App
{
    public class Activity : Android.Content.ContextWrapper
    {
        protected virtual void OnCreate(Bundle savedInstanceState) { }
    }
}
