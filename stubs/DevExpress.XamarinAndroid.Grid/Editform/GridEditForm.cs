// Stand-in for the edit form of the DevExpress Android grid binding (Com.Devexpress.Dxgrid.Editform) that the Android grid bridge calls (nothing is shown here).
using Android.Content;
using Com.Devexpress.Dxgrid.Models.Columns;

namespace Com.Devexpress.Dxgrid.Editform
{
    public class GridEditFormView : Android.Views.View
    {
        public GridEditFormView(Context context) : base(context) { }

        public void Commit() { }
        public void UpdateValidation() { }
    }

    public class GridEditFormViewInfo : Java.Lang.Object
    {
        public GridEditFormViewInfo(GridColumnModel columnModel, string caption, bool isReadOnly) { }
    }
}
