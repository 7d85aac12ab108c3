/*
 * Forwards the shared edit-form controller's commit and validation update calls to the native
 * Android edit form view given at construction, keeping no other state.
 */
using DevExpress.XamarinForms.DataGrid.Internal;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge {
    public class EditFormController : IEditFormController {
        readonly Com.Devexpress.Dxgrid.Editform.GridEditFormView editFormView;
        public EditFormController(Com.Devexpress.Dxgrid.Editform.GridEditFormView editFormView) {
            this.editFormView = editFormView;
        }
        void IEditFormController.Commit() {
            editFormView.Commit();
        }
        void IEditFormController.UpdateValidation() {
            editFormView.UpdateValidation();
        }
    }
}
