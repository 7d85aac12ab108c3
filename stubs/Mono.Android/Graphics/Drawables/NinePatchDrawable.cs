// Stand-in for Mono.Android's Android.Graphics.Drawables.NinePatchDrawable (nothing is drawn here).
namespace Android.Graphics.Drawables
{
    public class NinePatchDrawable : Drawable
    {
    }
}
