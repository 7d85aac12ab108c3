// Stand-in for the column kinds of DevExpress.XamarinForms.DataGrid: the members the Android grid bridge reads (default values).
using System.Collections;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public abstract class TextColumnBase : GridColumn
    {
        /// <summary>
        /// Never assigned, so this field is null here, unlike DevExpress, which registers a
        /// BindableProperty for it.
        /// </summary>
        public static readonly BindableProperty LineBreakModeProperty;

        public LineBreakMode LineBreakMode => default;
        public TextDecorations TextDecorations => default;
    }

    public class TextColumn : TextColumnBase
    {
        public string Prefix => null;
        public string Suffix => null;
        public string Mask => null;
        public char MaskPlaceholderChar => default;
        public double AffixIndent => 0;

        /// <summary>
        /// The GetActual methods ignore the style passed in and give fixed defaults.
        /// </summary>
        public double GetActualAffixFontSize(CellStyle style) => 0;
        public string GetActualAffixFontFamily(CellStyle style) => null;
        public FontAttributes GetActualAffixFontAttributes(CellStyle style) => default;
        public Color GetActualAffixColor(CellStyle style) => default;
    }

    public class TemplateColumn : GridColumn
    {
        public DataTemplate DisplayTemplate => null;
        public DataTemplate FilterDisplayTemplate => null;
        public DataTemplate EditTemplate => null;
        public DataTemplate FilterEditTemplate => null;
    }

    public class PickerColumn : GridColumn
    {
        public IEnumerable ActualValues => null;

        public object GetActualValue(object item) => null;
        public string GetActualDisplayText(object value) => null;
    }

    public class CheckBoxColumn : GridColumn
    {
    }

    public class ImageColumn : GridColumn
    {
    }

    public class DateColumn : GridColumn
    {
    }

    public class TimeColumn : GridColumn
    {
    }

    public class AutoCompleteColumn : GridColumn
    {
    }

    public class ComboBoxColumn : GridColumn
    {
    }

    public class NumberColumn : GridColumn
    {
    }
}
