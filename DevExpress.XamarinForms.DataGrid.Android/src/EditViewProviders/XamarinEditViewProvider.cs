/*
 * Gives the native grid in-place editors for one column, built from Xamarin.Forms views.
 * GetEditableView wraps the column's editor in a RendererContainer and stores it in one of two
 * slots: one for the auto-filter row and one for data rows. The other methods map the row index to
 * a row handle again and act on whichever slot matches.
 */
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using DevExpress.XamarinForms.DataGrid.Internal;
using DevExpress.XamarinForms.Editors;
using Android.Content;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Internal;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android.EditViewProviders {
    public class XamarinEditViewProvider : ViewProviderBase, IEditViewProvider {
        /// <summary>
        /// Row handles from GetRowHandleByVisibleIndex are compared with this value to find the
        /// auto-filter row. That row's content comes from the column's AutoFilterValue instead of
        /// the cell data provider.
        /// </summary>
        const int AutoFilterRowHandle = -2147483647;
        GridColumn gridColumn;
        VisualElement editor, autoFilterEditor;
        ICellDataProvider cellDataProvider;
        public XamarinEditViewProvider(Context context, DataGridView dataGridView, GridColumn gridColumn, ICellDataProvider cellDataProvider) : base(context, dataGridView) {
            this.gridColumn = gridColumn;
            this.cellDataProvider = cellDataProvider;
        }
        public bool IsPaddingInEditor { 
            get { return gridColumn is TextColumnBase; } 
        }
        /// <summary>
        /// Each call builds a new view and renderer without going through the renderers cache, and
        /// overwrites the matching slot. The container gets a null DataTemplate, so RecycleViewCore
        /// leaves it alone.
        /// </summary>
        public View GetEditableView(Context context, int rowIndex) {
            var rowHandle = dataGridView.GetRowHandleByVisibleIndex(rowIndex);
            var view = gridColumn.GetEditableView(rowHandle);
            if(rowHandle == AutoFilterRowHandle) {
                autoFilterEditor = view;
            }
            else {
                editor = view;
            }
            var renderer = Platform.CreateRendererWithContext(view, this.context);
            Platform.SetRenderer(view, renderer);
            return new RendererContainer(this.context, renderer, null);
        }
        public void Open(bool isTapInCell, int rowIndex) {
            var editor = GetActualEditor(rowIndex);
            gridColumn.OnOpenEditableView(editor);
            if(isTapInCell) {
                // With indeterminate input allowed, a tap cycles true → null → false → true.
                // Without it, true becomes false, and both false and null become true.
                if(editor is CheckEdit checkEdit) {
                    if(checkEdit.AllowIndeterminateInput) {
                        if(checkEdit.IsChecked != null) {
                            if(checkEdit.IsChecked == true)
                                checkEdit.IsChecked = null;
                            else checkEdit.IsChecked = true;
                            return;
                        }
                        checkEdit.IsChecked = false;
                        return;
                    }
                    checkEdit.IsChecked = !(checkEdit.IsChecked == true);
                }
            }
        }
        /// <summary>
        /// The latest runnable replaces any earlier action on the column. A null runnable leaves an
        /// action that does nothing.
        /// </summary>
        public void SetRequestUpdateRunnable(Java.Lang.IRunnable requestUpdateRunnable) {
            gridColumn.ValueChangedAction = () => { requestUpdateRunnable?.Run(); };          
        }
        /// <summary>
        /// The editableView argument is not used. The value is read from the editor chosen by row,
        /// and the provider's string result is returned unchanged.
        /// </summary>
        public string SubmitEditValue(View editableView, int rowIndex) {
            var value = gridColumn.GetEditValue(GetActualEditor(rowIndex));
            return cellDataProvider.SetValue(gridColumn.FieldName, rowIndex, value);
        }
        /// <summary>
        /// Only the data-row editor is updated. Padding is zeroed and text color and size come from
        /// the native appearance. Alignment is forced to Start, and every other style property
        /// stays as GetActualCellStyle returned it.
        /// </summary>
        public void UpdateAppearance(AppearanceBase appearance) {
            var style = dataGridView.GetActualCellStyle();
            style.Padding = new Thickness(0, 0, 0, 0);
            style.FontColor = Color.FromUint((uint)appearance.TextColor);
            style.FontSize = appearance.TextSize;
            gridColumn.UpdateEditableViewAppearance(editor, style);
            gridColumn.SetHorizontalAlignment(editor, Xamarin.Forms.TextAlignment.Start);
        }
        /// <summary>
        /// Merges the CustomCellStyle result over the column's actual cell style before applying it
        /// to whichever editor serves this row; a null result means no custom style, and the
        /// column's style is applied as it is.
        /// </summary>
        public void UpdateAppearance(int rowIndex) {
            var customStyle = dataGridView.RaiseCustomCellStyle(rowIndex, gridColumn);
            var style = dataGridView.GetActualCellStyle(gridColumn);
            // Only these six properties are overridden. Padding and the rest of the column's style
            // are kept.
            if(customStyle != null) {
                style.BackgroundColor = customStyle.BackgroundColor;
                style.FontColor = customStyle.FontColor;
                style.FontSize = customStyle.FontSize;
                style.FontFamily = customStyle.FontFamily;
                style.FontAttributes = customStyle.FontAttributes;
                style.TextDecorations = customStyle.TextDecorations;
            }
            var rowHandle = dataGridView.GetRowHandleByVisibleIndex(rowIndex);
            if(rowHandle == AutoFilterRowHandle) {
                gridColumn.UpdateEditableViewAppearance(autoFilterEditor, style);
                return;
            }
            gridColumn.UpdateEditableViewAppearance(editor, style);
        }
        public void UpdateContent(int rowIndex) {
            var rowHandle = dataGridView.GetRowHandleByVisibleIndex(rowIndex);
            if(rowHandle == AutoFilterRowHandle) {
                var autoFilterValue = gridColumn.AutoFilterValue;
                gridColumn.UpdateEditableViewContent(autoFilterEditor, autoFilterValue);
                return;
            }
            var value = cellDataProvider.GetValue(gridColumn.FieldName, rowIndex);
            gridColumn.UpdateEditableViewContent(editor, value);
        }
        /// <summary>
        /// Returns null if no editor has been created yet for that kind of row.
        /// </summary>
        VisualElement GetActualEditor(int rowIndex) {
            if(dataGridView.GetRowHandleByVisibleIndex(rowIndex) == AutoFilterRowHandle) {
                return autoFilterEditor;
            }
            return editor;
        }
    }
}
