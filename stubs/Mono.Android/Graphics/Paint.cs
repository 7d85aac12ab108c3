// Stand-in for Mono.Android's Android.Graphics.Paint (nothing is drawn here).
namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
    }
}
