// Stand-in for the enums of the DevExpress Android grid binding that the Android grid bridge maps to.
namespace DevExpress.XamarinAndroid.Grid
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending,
    }

    public enum FixedStyle
    {
        None,
        Start,
        End,
    }

    public enum GridElement
    {
        ColumnHeader,
        Row,
        GroupRow,
    }
}
