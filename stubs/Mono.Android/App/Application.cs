// Stand-in for Mono.Android's Android.App.Application (nothing runs here).
using Android.Content;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        public static Context Context => null;
    }
}
