// Stand-in for DevExpress.Data.ColumnSortOrder: the sort order of a grid column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        Ascending,
        Descending,
    }
}
