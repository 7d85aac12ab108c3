// Stand-in for DevExpress.XamarinForms.DataGrid.GridColumn: the column settings and editor hooks the Android grid bridge calls (default values).
using System;
using DevExpress.Data;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    /// <summary>
    /// Every getter returns a fixed default and every method does nothing or returns null, whereas
    /// the library column reports what it was configured with, such as its FieldName and Width.
    /// </summary>
    public class GridColumn
    {
        public string FieldName => null;
        public string ActualCaption => null;
        public string EditFormCaption => null;
        public bool ActualIsReadOnly => false;
        public int Row => 0;
        public int RowSpan => 0;
        public int Column => 0;
        public int ColumnSpan => 0;
        public GridLength Width => default;
        public double MinWidth => 0;
        public double MaxWidth => 0;
        public ColumnSortOrder SortOrder => default;
        public FixedStyle FixedStyle => default;
        public LineBreakMode HeaderCaptionLineBreakMode => default;
        public TextAlignment HorizontalContentAlignment => default;
        public TextAlignment VerticalContentAlignment => default;
        public bool AllowAutoFilter => false;
        public bool? ShowFilterIcon => null;
        public bool IsGrouped => false;
        public object AutoFilterValue => null;
        public DataTemplate HeaderContentTemplate => null;
        public DataTemplate GroupCaptionTemplate => null;
        public DataTemplate TotalSummaryTemplate => null;
        public Action ValueChangedAction { get; set; }

        public void ApplyAutoFilterValue(object value, bool submit) { }
        public VisualElement GetEditableView(int rowHandle) => null;
        public void OnOpenEditableView(VisualElement editor) { }
        public object GetEditValue(VisualElement editor) => null;
        public void UpdateEditableViewContent(VisualElement editor, object value) { }
        public void UpdateEditableViewAppearance(VisualElement editor, CellStyle style) { }
        public void SetHorizontalAlignment(VisualElement editor, TextAlignment alignment) { }
    }
}
