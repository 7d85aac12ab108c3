// Stand-in for DevExpress.XamarinForms.DataGrid.GroupRowData: the binding context of a group row (default values).
namespace DevExpress.XamarinForms.DataGrid
{
    public class GroupRowData
    {
        public string GroupText => null;
        public string Summary => null;
        public bool IsCollapsed => false;
    }
}
