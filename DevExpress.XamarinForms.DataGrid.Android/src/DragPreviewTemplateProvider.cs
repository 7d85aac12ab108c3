using Android.Content;

namespace DevExpress.XamarinForms.DataGrid.Android {
    /// <summary>
    /// The provider the native grid model is given for the preview of a dragged row; it shares the
    /// grid's free-renderers cache through ViewProviderBase.
    /// </summary>
    public class DragPreviewTemplateProvider : ViewProviderBase {
        public DragPreviewTemplateProvider(Context context, DataGridView dataGridView) : base(context, dataGridView) {
        }
    }
}
