// Stand-in for the provider and action interfaces of the DevExpress Android grid binding that the Android grid bridge implements (their members are called from Java only).
using Android.Runtime;

namespace DevExpress.XamarinAndroid.Grid
{
    public interface IGridAction : IJavaObject
    {
    }

    public interface IColumnHeaderViewProvider : IJavaObject
    {
    }

    public interface ITotalSummaryViewProvider : IJavaObject
    {
    }

    public interface IGroupRowViewProvider : IJavaObject
    {
    }

    public interface IGroupRowValueViewProvider : IJavaObject
    {
    }

    public interface IPickerDataProvider : IJavaObject
    {
    }

    public interface ISwipeButtonAction : IJavaObject
    {
    }

    public interface ISwipeButtonViewProvider : IJavaObject
    {
    }
}
