// Stand-in for Mono.Android's Android.Graphics.Canvas (nothing is drawn here).
namespace Android.Graphics
{
    public class Canvas : Java.Lang.Object
    {
    }
}
