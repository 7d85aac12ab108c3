// Stand-in for DevExpress.XamarinAndroid.Grid.GridLength: a native column width or row height (nothing kept here).
namespace DevExpress.XamarinAndroid.Grid
{
    public class GridLength : Java.Lang.Object
    {
        public GridLength(double value, int min, int max, bool isStar) { }
        public GridLength(double value, int min, int max, bool isStar, bool isAuto) { }
    }
}
