// Stand-in for DevExpress.XamarinAndroid.Grid.Appearance.SwipeAppearance: a swipe button's appearance (nothing kept here).
namespace DevExpress.XamarinAndroid.Grid.Appearance
{
    public class SwipeAppearance : AppearanceBase
    {
        public int Width { get; set; }
    }
}
