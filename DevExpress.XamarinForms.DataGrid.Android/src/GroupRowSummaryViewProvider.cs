/*
 * Group-row provider whose template is always the grid's GroupSummaryTemplate. The base class does
 * template selection, view creation and rebinding.
 */
using Xamarin.Forms;
using Android.Views;
using Android.Content;
namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class GroupRowSummaryViewProvider : GroupRowValueViewProviderBase
    {
        public GroupRowSummaryViewProvider(Context context, DataGridView dataGridView) : base(context, dataGridView)
        { 
        }
        protected override DataTemplate GetDataTemplate()
        {
            return dataGridView.GroupSummaryTemplate;
        }
    }
}
