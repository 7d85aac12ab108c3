// Stand-in for DevExpress CheckEdit: the check box element's members that the editors' Android wrappers read.
using System;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class CheckEdit : View
    {
        public const string IsCheckedPropertyName = "IsChecked";
        public const string LabelPropertyName = "Label";
        public const string AllowIndeterminateInputPropertyName = "AllowIndeterminateInput";
        public const string CheckBoxPositionPropertyName = "CheckBoxPosition";
        public const string CheckBoxAlignmentPropertyName = "CheckBoxAlignment";
        public const string LabelHorizontalAlignmentPropertyName = "LabelHorizontalAlignment";
        public const string LabelVerticalAlignmentPropertyName = "LabelVerticalAlignment";
        public const string CheckBoxIndentPropertyName = "CheckBoxIndent";
        public const string CheckedCheckBoxImagePropertyName = "CheckedCheckBoxImage";
        public const string UncheckedCheckBoxImagePropertyName = "UncheckedCheckBoxImage";
        public const string IndeterminateCheckBoxImagePropertyName = "IndeterminateCheckBoxImage";
        public const string CheckBoxColorPropertyName = "CheckBoxColor";
        public const string CheckedCheckBoxColorPropertyName = "CheckedCheckBoxColor";
        public const string DisabledCheckBoxColorPropertyName = "DisabledCheckBoxColor";
        public const string DisabledCheckedCheckBoxColorPropertyName = "DisabledCheckedCheckBoxColor";
        public const string LabelColorPropertyName = "LabelColor";
        public const string DisabledLabelColorPropertyName = "DisabledLabelColor";
        public const string LabelFontAttributesPropertyName = "LabelFontAttributes";
        public const string LabelFontFamilyPropertyName = "LabelFontFamily";
        public const string LabelFontSizePropertyName = "LabelFontSize";
        public const string LabelTextDecorationsPropertyName = "LabelTextDecorations";

        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(IsCheckedPropertyName, typeof(bool?), typeof(CheckEdit), false);
        public static readonly BindableProperty CheckedCheckBoxImageProperty = BindableProperty.Create(CheckedCheckBoxImagePropertyName, typeof(ImageSource), typeof(CheckEdit), null);
        public static readonly BindableProperty UncheckedCheckBoxImageProperty = BindableProperty.Create(UncheckedCheckBoxImagePropertyName, typeof(ImageSource), typeof(CheckEdit), null);
        public static readonly BindableProperty IndeterminateCheckBoxImageProperty = BindableProperty.Create(IndeterminateCheckBoxImagePropertyName, typeof(ImageSource), typeof(CheckEdit), null);
        public static readonly BindableProperty LabelTextDecorationsProperty = BindableProperty.Create(LabelTextDecorationsPropertyName, typeof(TextDecorations), typeof(CheckEdit), TextDecorations.None);
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(CheckEdit), default(Thickness));

        public bool? IsChecked
        {
            get => (bool?)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public ImageSource CheckedCheckBoxImage
        {
            get => (ImageSource)GetValue(CheckedCheckBoxImageProperty);
            set => SetValue(CheckedCheckBoxImageProperty, value);
        }

        public ImageSource UncheckedCheckBoxImage
        {
            get => (ImageSource)GetValue(UncheckedCheckBoxImageProperty);
            set => SetValue(UncheckedCheckBoxImageProperty, value);
        }

        public ImageSource IndeterminateCheckBoxImage
        {
            get => (ImageSource)GetValue(IndeterminateCheckBoxImageProperty);
            set => SetValue(IndeterminateCheckBoxImageProperty, value);
        }

        public TextDecorations LabelTextDecorations
        {
            get => (TextDecorations)GetValue(LabelTextDecorationsProperty);
            set => SetValue(LabelTextDecorationsProperty, value);
        }

        public Thickness Padding
        {
            get => (Thickness)GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }

        public CheckEditStyle DefaultThemeStyle { get; }
        /// <summary>
        /// These are plain auto-properties here, so setting them raises no PropertyChanged under
        /// the names declared above, unlike CheckEdit, where they are bindable properties whose
        /// changes notify listeners.
        /// </summary>
        public string Label { get; set; }
        public bool AllowIndeterminateInput { get; set; }
        public CheckBoxPosition CheckBoxPosition { get; set; }
        public TextAlignment CheckBoxAlignment { get; set; }
        public TextAlignment LabelHorizontalAlignment { get; set; }
        public TextAlignment LabelVerticalAlignment { get; set; }
        public double CheckBoxIndent { get; set; }
        public FontAttributes LabelFontAttributes { get; set; }
        public string LabelFontFamily { get; set; }
        public double LabelFontSize { get; set; }

        public event EventHandler<CheckEditIconPropertyChangedEventArgs> IconPropertyChanged;
    }

    public class CheckEditIconPropertyChangedEventArgs : EventArgs
    {
    }
}
