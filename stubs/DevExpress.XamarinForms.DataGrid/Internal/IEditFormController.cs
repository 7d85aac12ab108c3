// Stand-in for DevExpress.XamarinForms.DataGrid.Internal.IEditFormController: the edit form's requests to the platform.
namespace DevExpress.XamarinForms.DataGrid.Internal
{
    public interface IEditFormController
    {
        void Commit();
        void UpdateValidation();
    }
}
