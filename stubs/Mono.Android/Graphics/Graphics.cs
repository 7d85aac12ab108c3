// Stand-in for Mono.Android's Android.Graphics types that the Android-side parts pass (nothing is drawn here).
namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
    }

    public sealed class Rect : Java.Lang.Object
    {
        /// <summary>
        /// The arguments are dropped, so all four fields stay 0; Android's Rect stores them.
        /// </summary>
        public Rect(int left, int top, int right, int bottom) { }

        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    public struct Color
    {
        public static Color Transparent => default;

        public static implicit operator int(Color color) => 0;
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
        public static Drawable CreateFromStream(System.IO.Stream @is, string srcName) => null;
    }
}
