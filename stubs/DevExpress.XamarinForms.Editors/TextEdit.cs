// Stand-in for DevExpress TextEdit: an Entry whose DevExpress property names map to the Entry's own.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class TextEdit : Entry
    {
        public static readonly BindableProperty PlaceholderTextProperty = PlaceholderProperty;
        public static readonly BindableProperty TextFontSizeProperty = FontSizeProperty;
        public static readonly BindableProperty TextFontAttributesProperty = FontAttributesProperty;
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(TextEdit), Color.Default);

        public string PlaceholderText
        {
            get => Placeholder;
            set => Placeholder = value;
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double TextFontSize
        {
            get => FontSize;
            set => FontSize = value;
        }

        public FontAttributes TextFontAttributes
        {
            get => FontAttributes;
            set => FontAttributes = value;
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }
    }
}
