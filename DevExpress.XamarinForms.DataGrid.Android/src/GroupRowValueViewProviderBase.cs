/*
 * Shared logic for native group-row views built from a Forms DataTemplate that each subclass
 * supplies. A row's binding context is the GroupRowData the grid returns for that index. CanUpdate
 * and GetView resolve any template selector against this context, and UpdateView rebinds an
 * existing container.
 */
using Android.Text;
using Android.Views;
using Xamarin.Forms;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Android.Content;
using View = Android.Views.View;
namespace DevExpress.XamarinForms.DataGrid.Android {
    public abstract class GroupRowValueViewProviderBase : ViewProviderBase, IGroupRowValueViewProvider
    {
        protected abstract DataTemplate GetDataTemplate();
        protected GroupRowValueViewProviderBase(Context context, DataGridView dataGridView) : base(context, dataGridView)
        {
        }
        public bool CanUpdate(int rowIndex)
        {
            var bindingContext = GetBindingContext(rowIndex);
            return GetTemplate(bindingContext, GetDataTemplate()) != null;
        }
        /// <summary>
        /// A template that resolves to null yields no view, so the native grid gets null for that
        /// row.
        /// </summary>
        public View GetView(Context context, int rowIndex)
        {
            var bindingContext = GetBindingContext(rowIndex);
            var template = GetTemplate(bindingContext, GetDataTemplate());
            if(template == null)
                return null;
            return new RendererContainer(context, GetRenderer(template, bindingContext), template);
        }
        public void UpdateView(Context context, View view, int rowIndex)
        {
            var container = (RendererContainer)view;
            // When the template resolves to null, the view is bound to the row's GroupText string
            // instead of the whole GroupRowData.
            UpdateContentCore(container, GetDataTemplate(), GetBindingContext(rowIndex),
                (bindingContext) => ((GroupRowData)bindingContext).GroupText, rowIndex);
        }
        object GetBindingContext(int rowIndex) {
            return ((DevExpress.XamarinForms.DataGrid.Internal.IGridDataProvider)dataGridView).GetGroupRowData(rowIndex, (GroupRowData)null);
        }
    }
}
