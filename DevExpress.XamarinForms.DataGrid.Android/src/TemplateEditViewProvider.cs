/*
 * Provides editors for TemplateColumn cells and for the column's auto-filter cell by rendering an
 * edit template against a CellData binding context. GetEditableView builds the editor and keeps
 * its Forms element so Open can focus it. SubmitEditValue later reads the value back from the same
 * container, then either applies it as a filter or writes it through the data provider. Negative
 * row indexes pick the filter edit template, which falls back to the edit template.
 */
using Android.Content;
using Android.Views;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Java.Lang;
using DataTemplate = Xamarin.Forms.DataTemplate;
using BindableObject = Xamarin.Forms.BindableObject;
using DataTemplateSelector = Xamarin.Forms.DataTemplateSelector;

namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class TemplateEditViewProvider : ViewProviderBase, IEditViewProvider
    {
        /// <summary>
        /// Row index that marks the auto-filter row; because it is negative, GetActualTemplate also
        /// selects the filter template for it.
        /// </summary>
        const int AutoFilterRowIndex = int.MinValue + 1;

        protected readonly DataGrid.Internal.ICellDataProvider dataProvider;
        readonly TemplateColumn gridColumn;
        readonly DataTemplate editTemplate, filterEditTemplate;
        /// <summary>
        /// Set by GetEditableView and read by Open, so Open needs an editor to have been built
        /// first.
        /// </summary>
        Xamarin.Forms.VisualElement element;

        public bool IsPaddingInEditor => true;

        public TemplateEditViewProvider(Context context, DataGridView gridView, DataGrid.Internal.ICellDataProvider dataProvider, TemplateColumn column) : base(context, gridView)
        {
            gridColumn = column;
            editTemplate = column.EditTemplate;
            // With no FilterEditTemplate, the filter row is edited with the ordinary edit
            // template.
            filterEditTemplate = column.FilterEditTemplate ?? column.EditTemplate;
            this.dataProvider = dataProvider;
        }

        public View GetEditableView(Context context, int rowIndex)
        {
            var bindingContext = (CellData)GetBindingContext(rowIndex, gridColumn.FieldName);
            var view = (RendererContainer)GetContainer(GetActualTemplate(rowIndex), bindingContext);
            element = view.Renderer.Element;
            // For the filter row, each change of Value is applied as a filter right away with
            // false; SubmitEditValue applies the final value with true.
            if(rowIndex == AutoFilterRowIndex)
                bindingContext.PropertyChanged += (s, e) => {
                    if(e.PropertyName == "Value")
                        gridColumn.ApplyAutoFilterValue(bindingContext.Value, false);
                };
            // The fallback delegate shows the cell value's ToString text, or null when the value
            // is null.
            UpdateContentCore(view, GetActualTemplate(rowIndex), bindingContext, (data) => ((CellData)data).Value?.ToString(), rowIndex);
            return view;
        }
        public string SubmitEditValue(View view, int rowIndex)
        {
            var container = (RendererContainer)view;
            var bindingContext = container.Renderer.Element.BindingContext as CellData;
            // Covers both a binding context that is not CellData and an unchanged value: nothing
            // is applied or written and null is returned.
            if(bindingContext?.IsValueChanged != true)
                return null;
            if(rowIndex == AutoFilterRowIndex)
            {
                gridColumn.ApplyAutoFilterValue(bindingContext.Value, true);
                return null;
            }
            // Writes the edited value for this field and row and returns the string that SetValue
            // produces.
            return dataProvider.SetValue(gridColumn.FieldName, rowIndex, bindingContext.Value);
        }
        public void SetRequestUpdateRunnable(IRunnable runnable)
        {
        }
        public void UpdateAppearance(DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase appearance)
        {
        }
        public void UpdateAppearance(int rowIndex)
        {
        }
        public void UpdateContent(int rowIndex)
        {
        }
        public void Open(bool tapInCell, int rowIndex) => element.Focus();

        /// <summary>
        /// Any negative row index selects the filter template, not only AutoFilterRowIndex.
        /// </summary>
        DataTemplate GetActualTemplate(int rowIndex) => rowIndex < 0 ? filterEditTemplate : editTemplate;
    }
}
