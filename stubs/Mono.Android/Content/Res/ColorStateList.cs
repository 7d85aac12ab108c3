// Stand-in for Mono.Android's Android.Content.Res.ColorStateList (no colours here).
namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors) { }
    }
}
