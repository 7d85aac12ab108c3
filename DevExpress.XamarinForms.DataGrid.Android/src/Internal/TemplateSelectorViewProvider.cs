/*
 * Supplies cell views for a template column whose template may yield no template for some cells;
 * those cells show a native view from the wrapped provider instead. Every requested view is a
 * ViewContainer whose child is swapped between a RendererContainer and the native view as rows are
 * reused. UpdateAppearance only records the column model and the row's custom appearance, and
 * UpdateContent later applies them to the native view. Until UpdateAppearance has run once,
 * UpdateContent passes a null column model.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
    public class TemplateSelectorViewProvider : ViewProviderBase, IViewProvider {
        readonly IViewProvider nativeViewProvider;
        readonly TemplateColumn gridColumn;
        readonly DataTemplate viewTemplate;
        readonly DataTemplate filterViewTemplate;
        GridColumnModel gridColumnModel;
        /// <summary>
        /// Holds custom appearances by row index so the native fallback view can be styled later in
        /// UpdateContent. An entry is removed when its row has no custom appearance.
        /// </summary>
        readonly Dictionary<int, AppearanceBase> customAppearanceCache = new Dictionary<int, AppearanceBase>();

        public TemplateSelectorViewProvider(Context context, DataGridView gridView, ICellDataProvider dataProvider, TemplateColumn gridColumn, IViewProvider nativeViewProvider) : base(context, gridView) {
            this.gridColumn = gridColumn;
            this.nativeViewProvider = nativeViewProvider;
            this.viewTemplate = gridColumn.DisplayTemplate;
            // When no filter template is set, the filter row uses the display template.
            this.filterViewTemplate = gridColumn.FilterDisplayTemplate ?? gridColumn.DisplayTemplate;
        }

        public global::Android.Views.View RequestView(Context context, int rowIndex) {
            // The outer ViewContainer keeps the view handed to the grid the same object, so
            // UpdateContent can replace its child without the grid swapping views.
            return new ViewContainer(context) {
                Child = GetContainer(context, GetActualTemplate(rowIndex), rowIndex)
            };
        }
        global::Android.Views.View GetNativeView() {
            // The native provider is always asked for a view with int.MinValue as the row index.
            return nativeViewProvider.RequestView(context, int.MinValue);
        }
        DataTemplate GetActualTemplate(int rowIndex) {
            // A negative row index selects the filter template; zero and above select the display
            // template.
            if(rowIndex < 0) return this.filterViewTemplate;
            return this.viewTemplate;
        }
        protected global::Android.Views.View GetContainer(Context context, DataTemplate dataTemplate, int rowIndex) {
            var bc = GetBindingContext(rowIndex, gridColumn.FieldName);
            // GetTemplate can return null when no template applies to this binding context, and
            // that case falls back to the native view.
            var actualTemplate = GetTemplate(bc, dataTemplate);
            if(actualTemplate == null)
                return GetNativeView();
            else
                return new RendererContainer(context, GetRenderer(actualTemplate, bc), actualTemplate);
        }
        /// <summary>
        /// Template selection is repeated on every update, because a reused view may now show a row
        /// whose selection result differs from the one it was built for.
        /// </summary>
        public void UpdateContent(global::Android.Views.View view, IDataProvider dataProvider, string fieldName, int rowIndex) {
            var actualTemplate = GetActualTemplate(rowIndex);
            var bc = GetBindingContext(rowIndex, gridColumn.FieldName); ;
            var viewContainer = (ViewContainer)view;
            var selectedTemplate = GetTemplate(bc, actualTemplate);
            if(selectedTemplate != null) {
                // A renderer is created only when the child is currently the native view; an
                // existing RendererContainer is reused and rebound below.
                if(!(viewContainer.Child is RendererContainer))
                    viewContainer.Child = new RendererContainer(context, GetRenderer(selectedTemplate, bc), selectedTemplate);
                // The lambda turns the cell's value into text, giving null when the value is null.
                UpdateContentCore(viewContainer.Child as RendererContainer, actualTemplate, GetBindingContext(rowIndex, gridColumn.FieldName), bindingContext => ((CellData)bindingContext).Value?.ToString(), rowIndex);
            }
            else {
                if(viewContainer.Child is RendererContainer) {
                    // The renderer is passed to RecycleViewCore before the native view replaces
                    // it.
                    RecycleViewCore(viewContainer.Child);
                    viewContainer.Child = GetNativeView();
                }
                // Applies the appearance cached for this row, or null if none was recorded, and
                // then the content.
                nativeViewProvider.UpdateAppearance(viewContainer.Child, gridColumnModel, customAppearanceCache.GetValueOrDefault(rowIndex), rowIndex);
                nativeViewProvider.UpdateContent(viewContainer.Child, dataProvider, fieldName, rowIndex);
            }
        }

        public void UpdateAppearance(global::Android.Views.View view, GridColumnModel gridColumnModel, AppearanceBase customAppearance, int rowIndex) {
            // A null appearance removes the entry, so a reused row index does not keep an earlier
            // custom style.
            if(customAppearance != null)
                this.customAppearanceCache[rowIndex] = customAppearance;
            else
                this.customAppearanceCache.Remove(rowIndex);
            // Only the latest column model is kept, and every row shares it.
            this.gridColumnModel = gridColumnModel;
        }
    }
}
