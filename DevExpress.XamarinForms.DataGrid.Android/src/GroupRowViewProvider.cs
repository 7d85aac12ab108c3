/*
 * Supplies native views for group rows by rendering the grid's GroupRowTemplate against a row's
 * group data. GetView builds a new RendererContainer, UpdateView refreshes an existing container
 * with another row's data, and CanUpdate reports whether a template resolves for a row. All three
 * get their binding context from GetBindingContext, which asks the grid, through its data provider
 * interface, for the group row data. ModelFactory creates this provider only when GroupRowTemplate
 * is set.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DataTemplate = Xamarin.Forms.DataTemplate;
using BindableObject = Xamarin.Forms.BindableObject;

namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class GroupRowViewProvider : ViewProviderBase, IGroupRowViewProvider
    {
        public GroupRowViewProvider(Context context, DataGridView dataGridView) : base(context, dataGridView)
        {
        }

        public View GetView(Context context, int rowIndex)
        {
            object bindingContext = GetBindingContext(rowIndex);
            DataTemplate template = GetTemplate(bindingContext, dataGridView.GroupRowTemplate);
            return new RendererContainer(context, GetRenderer(template, bindingContext), template);
        }
        /// <summary>
        /// The path names the same GroupText member that the delegate in UpdateView reads from
        /// GroupRowData.
        /// </summary>
        protected override string DefaultTemplatePath => "GroupText";
        
        public void UpdateView(Context context, View view, int rowIndex)
        {
            // The cast expects a container produced by GetView; any other view type throws
            // InvalidCastException.
            var container = (RendererContainer)view;
            // The delegate casts the binding context to GroupRowData and reads its GroupText.
            UpdateContentCore(container, dataGridView.GroupRowTemplate, GetBindingContext(rowIndex), (bindingContext) => ((GroupRowData)bindingContext).GroupText, rowIndex);
        }
        public bool CanUpdate(int rowIndex)
        {
            object bindingContext = GetBindingContext(rowIndex);
            return GetTemplate(bindingContext, dataGridView.GroupRowTemplate) != null;
        }

        /// <summary>
        /// The grid is cast to the internal IGridDataProvider interface to reach GetGroupRowData.
        /// </summary>
        object GetBindingContext(int rowIndex) => ((DataGrid.Internal.IGridDataProvider)dataGridView).GetGroupRowData(rowIndex, null);
    }
}
