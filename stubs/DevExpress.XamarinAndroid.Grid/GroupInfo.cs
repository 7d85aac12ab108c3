// Stand-in for DevExpress.XamarinAndroid.Grid.GroupInfo: a group row's text, summary and state for the native grid (nothing kept here).
namespace DevExpress.XamarinAndroid.Grid
{
    public class GroupInfo : Java.Lang.Object
    {
        public GroupInfo(string groupText, string summary, bool isCollapsed) { }
    }
}
