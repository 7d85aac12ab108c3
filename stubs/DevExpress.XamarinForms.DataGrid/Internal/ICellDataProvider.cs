// Stand-in for DevExpress.XamarinForms.DataGrid.Internal.ICellDataProvider: cell values as the Android editors read and write them.
namespace DevExpress.XamarinForms.DataGrid.Internal
{
    public interface ICellDataProvider
    {
        object GetValue(string fieldName, int rowIndex);
        string SetValue(string fieldName, int rowIndex, object value);
    }
}
