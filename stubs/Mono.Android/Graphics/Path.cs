// Stand-in for Mono.Android's Android.Graphics.Path (nothing is drawn here).
namespace Android.Graphics
{
    public class Path : Java.Lang.Object
    {
    }
}
