// Stand-in for DevExpress.XamarinAndroid.Grid.ViewContainer: a native cell holding one child view (nothing is laid out here).
using Android.Content;
using Android.Views;

namespace DevExpress.XamarinAndroid.Grid
{
    public class ViewContainer : ViewGroup
    {
        public ViewContainer(Context context) : base(context) { }

        public View Child { get; set; }
    }
}
