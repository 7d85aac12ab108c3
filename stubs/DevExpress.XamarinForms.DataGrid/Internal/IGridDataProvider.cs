// Stand-in for DevExpress.XamarinForms.DataGrid.Internal.IGridDataProvider: the grid's data as the Android bridge reads and writes it.
namespace DevExpress.XamarinForms.DataGrid.Internal
{
    public interface IGridDataProvider
    {
        int VisibleRowCount { get; }
        object GetCellValue(string fieldName, int rowIndex);
        string GetCellDisplayText(string fieldName, int rowIndex);
        string GetDisplayText(object value, string fieldName, int rowIndex);
        System.Type GetColumnType(string fieldName);
        GroupRowData GetGroupRowData(int rowIndex, GroupRowData reuseData);
        string[] GetTotalSummary(int columnIndex);
        bool IsGroupRow(int rowIndex);
        string SetCellValue(string fieldName, int rowIndex, object value);
        string GetCellErrorText(string fieldName, int rowIndex);
    }
}
