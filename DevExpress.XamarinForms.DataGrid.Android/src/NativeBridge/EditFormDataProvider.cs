/*
 * Serves the native edit form's reads and writes from an EditRowViewModel rather than from the
 * grid's rows. Values cross between Java and .NET types through ValueConverter, using the column
 * type reported by the grid data provider. Row indexes are never used; members that describe the
 * whole grid throw NotSupportedException.
 */
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid.Internal;

namespace DevExpress.XamarinForms.DataGrid.Android.NativeBridge {
    public class EditFormDataProvider : Java.Lang.Object, IDataProvider {
        EditRowViewModel viewModel;
        readonly IGridDataProvider dataProvider;

        public EditFormDataProvider(EditRowViewModel viewModel, IGridDataProvider dataProvider) {
            this.viewModel = viewModel;
            this.dataProvider = dataProvider;
        }
        public string SetCellValue(string fieldName, int rowIndex, Java.Lang.Object value) {
            // The value is converted to the field's column type before the view model stores it,
            // and the string that SetValue returns goes back to the native side.
            return viewModel.SetValue(fieldName, ValueConverter.ConvertFromNative(value, dataProvider.GetColumnType(fieldName)));
        }
        public Java.Lang.Object GetValue(string fieldName, int rowIndex) {
            var value = viewModel.Values[fieldName];
            return ValueConverter.ConvertToNative(value);
        }
        public string GetDisplayText(Java.Lang.Object value, string fieldName, int rowIndex) {
            // Formats a value supplied by the native side rather than the stored one, converting
            // it to the column's type first.
            return viewModel.GetDisplayText(ValueConverter.ConvertFromNative(value, dataProvider.GetColumnType(fieldName)), fieldName);
        }
        public string GetDisplayText(string fieldName, int visibleIndex) {
            var value = viewModel.Values[fieldName];
            return viewModel.GetDisplayText(value, fieldName);
        }
        public string GetCellErrorText(string fieldName, int visibleIndex) {
            // Error text comes from the view model per field; visibleIndex is ignored.
            return viewModel.GetError(fieldName);
        }

        #region NotSupported
        /// <summary>
        /// Each member in this region throws NotSupportedException on every call, so the native
        /// edit form must not use them.
        /// </summary>
        public int RowCount {
            get {
                throw new System.NotSupportedException();
            }
        }
        public GroupInfo GetGroupInfo(int rowIndex) {
            throw new System.NotSupportedException();
        }
        public string GetTotalSummary(int columnVisibleIndex) {
            throw new System.NotSupportedException();
        }
        public bool IsGroupRow(int rowIndex) {
            throw new System.NotSupportedException();
        }
        #endregion
    }
}
