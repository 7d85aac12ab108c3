/*
 * Builds the native header view for one visible column. It takes the column's own header content
 * template, falls back to the grid-wide header template, resolves it through the base class, and
 * wraps the renderer in a RendererContainer.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DataTemplate = Xamarin.Forms.DataTemplate;
using BindableObject = Xamarin.Forms.BindableObject;

namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class ColumnHeaderViewProvider : ViewProviderBase, IColumnHeaderViewProvider
    {
        public ColumnHeaderViewProvider(Context context, DataGridView dataGridView) : base(context, dataGridView)
        {
        }
        public View GetColumnHeaderView(Context context, int columnIndex)
        {
            // columnIndex indexes VisibleColumns, so it counts only visible columns, not every
            // column of the grid.
            GridColumn column = dataGridView.VisibleColumns[columnIndex];
            DataTemplate template = column.HeaderContentTemplate ?? dataGridView.ColumnHeaderContentTemplate;
            DataTemplate actualTemplate = GetTemplate(column, template);
            // If neither the column nor the grid supplies a template that resolves, no view is
            // built and null is returned.
            if(actualTemplate == null)
                return null;
            return new RendererContainer(context, GetRenderer(actualTemplate, column), actualTemplate);
        }
    }
}
