/*
 * Builds the custom view for one swipe item, bound to the swipe item model the grid returns for
 * the row.
 */
using Xamarin.Forms;
using Android.Views;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinAndroid.Grid;
using Android.Content;
using View = Android.Views.View;
namespace DevExpress.XamarinForms.DataGrid.Android
{
    public class SwipeItemViewProvider : ViewProviderBase, ISwipeButtonViewProvider
    {
        readonly SwipeItem swipeItem;
        readonly DataTemplate swipeItemTemplate;
        public SwipeItemViewProvider(Context context, DataGridView dataGridView, SwipeItem swipeItem, DataTemplate swipeItemTemplate) : base(context, dataGridView)
        {
            this.swipeItem = swipeItem;
            this.swipeItemTemplate = swipeItemTemplate;
        }
        /// <summary>
        /// A DataTemplateSelector is resolved against that model, and a null result returns no
        /// view. The renderer comes from the free-renderer cache when one exists for the resolved
        /// template; otherwise a new one is created.
        /// </summary>
        public View GetView(Context context, int rowIndex)
        {
            var bindingContext = dataGridView.GetSwipeItemModel(rowIndex, swipeItem);
            var template = GetTemplate(bindingContext, swipeItemTemplate);
            if(template == null)
                return null;
            return new RendererContainer(context, GetRenderer(template, bindingContext), template);
        }
    }
}
