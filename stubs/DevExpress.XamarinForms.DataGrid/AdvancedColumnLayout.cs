// Stand-in for DevExpress.XamarinForms.DataGrid.AdvancedColumnLayout: the row and column definitions of a multi-row cell layout (default values).
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public class AdvancedColumnLayout
    {
        public ObservableCollection<RowDefinition> RowDefinitions => null;
        public ObservableCollection<ColumnDefinition> ColumnDefinitions => null;
    }
}
