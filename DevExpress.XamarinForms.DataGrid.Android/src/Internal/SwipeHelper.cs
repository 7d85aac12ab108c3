/*
 * Converts the Forms grid's SwipeItems into native SwipeButtonModel objects, one per item and in
 * the same order.
 */
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Android.NativeBridge;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataGrid.Internal;
using DevExpress.XamarinForms.Core.Android;
using Android.Content;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
    static class SwipeHelper {
        public static SwipeButtonModel[] CreateSwipeButtonModels(DataGridView formsGrid, Context context) {
            var collection = formsGrid.SwipeItems;
            var buttonModels = new SwipeButtonModel[formsGrid.SwipeItems.Count];
            for(int i=0; i< collection.Count; i++) {
                SwipeItem item = collection[i];
                // An item's own Template takes precedence over the grid's SwipeItemTemplate. When
                // both are null, the model gets a null view provider along with its caption,
                // image, action and converted style.
                var template = item.Template ?? formsGrid.SwipeItemTemplate;
                var viewProvider = template != null ? new SwipeItemViewProvider(context, formsGrid, item, template) : null;
                var buttonModel = new SwipeButtonModel(ToSwipeButtonModelLocation(item.Location), item.Caption, ImageConverter.ToDrawable(item.Image),
                    new SwipeButtonAction(item), FormsToNativeConverter.ToNativeSwipeAppearance(formsGrid, context, formsGrid.GetActualSwipeItemStyle(item)), viewProvider);
                buttonModels[i] = buttonModel;
            }
            return buttonModels;
        }
        /// <summary>
        /// Only Start maps to Start. End and any other value map to End.
        /// </summary>
        static SwipeButtonModel.Location ToSwipeButtonModelLocation(SwipeButtonLocation location) {
            switch(location) {
                case SwipeButtonLocation.Start:
                    return SwipeButtonModel.Location.Start;
            }
            return SwipeButtonModel.Location.End;
        }
    }
}
