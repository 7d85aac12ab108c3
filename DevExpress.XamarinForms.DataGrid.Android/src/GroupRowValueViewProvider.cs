/*
 * Chooses the group caption template, letting a grouped column's own template override the
 * grid-wide one.
 */
using Xamarin.Forms;
using Android.Content;
namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class GroupRowValueViewProvider : GroupRowValueViewProviderBase
    {
        public GroupRowValueViewProvider(Context context, DataGridView dataGridView) : base(context, dataGridView)
        {
        }
        protected override DataTemplate GetDataTemplate()
        {
            // The first grouped column with a template wins, so templates on later grouped columns
            // are ignored. If none qualifies, the grid's template, possibly null, is returned.
            foreach(GridColumn column in dataGridView.Columns) {
                if(column.IsGrouped && column.GroupCaptionTemplate != null)
                    return column.GroupCaptionTemplate;
            }
            return dataGridView.GroupCaptionTemplate;
        }
    }
}
