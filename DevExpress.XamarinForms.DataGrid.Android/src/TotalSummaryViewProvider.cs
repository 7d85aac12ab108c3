/*
 * Supplies total-summary views for visible columns. The grid-wide TotalSummaryTemplate takes
 * precedence over each column's own template.
 */
using System;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using Android.Content;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Object = Java.Lang.Object;
using View = Android.Views.View;
namespace DevExpress.XamarinForms.DataGrid.Android {
    class TotalSummaryViewProvider : ViewProviderBase, ITotalSummaryViewProvider {
        public TotalSummaryViewProvider(Context context, DataGridView dataGridView) : base(context, dataGridView) {
        }
        /// <summary>
        /// With the grid-wide template set, every column gets a view. If its selector resolves to
        /// null, GetRenderer falls back to DefaultTemplate. Only the per-column path returns null.
        /// </summary>
        public View GetTotalSummaryView(Context context, int columnIndex) {
            if(dataGridView.TotalSummaryTemplate != null) {
                var gridTemplate = GetTemplate(dataGridView.GetTotalSummaryModel(columnIndex), dataGridView.TotalSummaryTemplate);
                return new RendererContainer(context, GetRenderer(gridTemplate, dataGridView.GetTotalSummaryModel(columnIndex)), gridTemplate);
            }
            var column = dataGridView.VisibleColumns[columnIndex];
            var template = GetTemplate(dataGridView.GetTotalSummaryModel(columnIndex), column.TotalSummaryTemplate);
            if(template == null)
                return null;
            return new RendererContainer(context, GetRenderer(template, dataGridView.GetTotalSummaryModel(columnIndex)), template);
        }
        /// <summary>
        /// Matches GetTotalSummaryView: true whenever the grid-wide template exists, otherwise only
        /// if the column's template resolves to non-null.
        /// </summary>
        public bool CanGet(int columnIndex) {
            if(dataGridView.TotalSummaryTemplate != null)
                return true;
            var column = dataGridView.VisibleColumns[columnIndex];
            return GetTemplate(dataGridView.GetTotalSummaryModel(columnIndex), column.TotalSummaryTemplate) != null;
        }
    }
}
