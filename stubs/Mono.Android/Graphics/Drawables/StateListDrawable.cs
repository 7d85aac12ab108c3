// Stand-in for Mono.Android's Android.Graphics.Drawables.StateListDrawable (nothing is drawn here).
namespace Android.Graphics.Drawables
{
    public class StateListDrawable : Drawable
    {
        public void AddState(int[] stateSet, Drawable drawable) { }
    }
}
