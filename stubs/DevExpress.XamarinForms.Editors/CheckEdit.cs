// Stand-in for DevExpress CheckEdit: the check state the data grid's Android editor toggles (no check box drawn here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class CheckEdit : View
    {
        public bool AllowIndeterminateInput { get; set; }
        public bool? IsChecked { get; set; }
    }
}
