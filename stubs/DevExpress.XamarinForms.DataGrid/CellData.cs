// Stand-in for DevExpress.XamarinForms.DataGrid.CellData: the binding context of a templated cell (default values).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public class CellData : BindableObject
    {
        public object Value => null;
        public bool IsValueChanged => false;
        public bool IsSelected { get; set; }
    }
}
