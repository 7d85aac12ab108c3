// Stand-in for the styles of DevExpress.XamarinForms.DataGrid: the style values the Android grid bridge converts (default values).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public class StyleBase : BindableObject
    {
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public FontAttributes FontAttributes { get; set; }
        public Color FontColor { get; set; }
        public Color BackgroundColor { get; set; }
        public TextDecorations TextDecorations { get; set; }
    }

    public class RowStyleBase : StyleBase
    {
        /// <summary>
        /// This field is never assigned, so it stays null here, unlike the library, where it is a
        /// created BindableProperty; passing it to GetValue or SetValue throws in this stub.
        /// </summary>
        public static readonly BindableProperty BottomBorderColorProperty;

        public Color BorderColor => default;
        public Color BottomBorderColor => default;
        public double HorizontalLineThickness => 0;
        public Thickness Padding { get; set; }
    }

    public class CellStyle : RowStyleBase
    {
        public Color SelectionColor => default;
        public Color SelectionFontColor => default;
        public Color CheckBoxColor => default;
        public Color CheckedCheckBoxColor => default;
        public Color FilterIconColor => default;
        public Thickness CheckBoxPadding => default;
        public Thickness ImagePadding => default;
    }

    public class SwipeItemStyle : StyleBase
    {
        public double Width => 0;
    }
}
