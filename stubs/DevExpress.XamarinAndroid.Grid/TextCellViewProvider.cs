// Stand-in for DevExpress.XamarinAndroid.Grid.TextCellViewProvider: the native grid's own text cells (no view here).
using Android.Content;
using Android.Views;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid.Appearance;

namespace DevExpress.XamarinAndroid.Grid
{
    public class TextCellViewProvider : Java.Lang.Object, IViewProvider
    {
        /// <summary>
        /// Gives null here instead of a text cell view.
        /// </summary>
        public View RequestView(Context p0, int p1) => null;
        public void StoreAsFree(View p0) { }
        public void UpdateAppearance(View p0, GridColumnModel p1, AppearanceBase p2, int p3) { }
        public void UpdateContent(View p0, IDataProvider p1, string p2, int p3) { }
    }
}
