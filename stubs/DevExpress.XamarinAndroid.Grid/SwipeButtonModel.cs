// Stand-in for DevExpress.XamarinAndroid.Grid.SwipeButtonModel: a native swipe button (nothing kept here).
using Android.Graphics.Drawables;
using DevExpress.XamarinAndroid.Grid.Appearance;

namespace DevExpress.XamarinAndroid.Grid
{
    public class SwipeButtonModel : Java.Lang.Object
    {
        /// <summary>
        /// All arguments are dropped; nothing is kept.
        /// </summary>
        public SwipeButtonModel(Location location, string caption, Drawable image, ISwipeButtonAction action, SwipeAppearance appearance, ISwipeButtonViewProvider viewProvider) { }

        public enum Location
        {
            Start,
            End,
        }
    }
}
