// Stand-in for DevExpress.XamarinForms.DataGrid.EditRowViewModel: the edited row's values as the edit form reads and writes them (default values).
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataGrid
{
    public class EditRowViewModel
    {
        public IDictionary<string, object> Values => null;

        public string SetValue(string fieldName, object value) => null;
        public string GetDisplayText(object value, string fieldName) => null;
        public string GetError(string fieldName) => null;
    }
}
