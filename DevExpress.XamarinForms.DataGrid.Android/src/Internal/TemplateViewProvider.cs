/*
 * Supplies cell views for a template column that always renders its DataTemplate and has no native
 * fallback. RequestView builds a renderer container bound to the row's cell data, and
 * UpdateContent rebinds a reused container to a new row. Negative row indexes use the filter
 * template. Appearance updates from the native grid have no effect.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
    public class TemplateViewProvider : ViewProviderBase, IViewProvider {
        readonly DataTemplate viewTemplate;
        readonly DataTemplate filterTemplate;
        readonly TemplateColumn gridColumn;

        public TemplateViewProvider(Context context, DataGridView gridView, TemplateColumn gridColumn) : base(context, gridView) {
            this.viewTemplate = gridColumn.DisplayTemplate;
            // When no filter template is set, the filter row uses the display template.
            this.filterTemplate = gridColumn.FilterDisplayTemplate ?? viewTemplate;
            this.gridColumn = gridColumn;
        }

        public global::Android.Views.View RequestView(Context context, int rowIndex) {
            return GetContainer(GetActualTemplate(rowIndex), GetBindingContext(rowIndex, gridColumn.FieldName));
        }
        public void UpdateContent(global::Android.Views.View view, IDataProvider dataProvider, string fieldName, int rowIndex) {
            // The cast expects a view created by this provider's RequestView. The binding context
            // is built from the fieldName argument, while RequestView uses the column's FieldName.
            // The lambda gives null text for a null value.
            UpdateContentCore((RendererContainer)view, GetActualTemplate(rowIndex), GetBindingContext(rowIndex, fieldName), bindingContext => ((CellData)bindingContext).Value?.ToString(), rowIndex);
        }

        /// <summary>
        /// Does nothing, so native custom cell appearances are not applied to these template cells.
        /// </summary>
        public void UpdateAppearance(global::Android.Views.View view, Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel gridColumnModel, DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase customAppearance, int rowIndex) {
        }
        /// <summary>
        /// A negative row index selects the filter template; zero and above select the display
        /// template.
        /// </summary>
        DataTemplate GetActualTemplate(int rowIndex) {
            if (rowIndex < 0) return this.filterTemplate;
            return this.viewTemplate;
        }
    }
}
