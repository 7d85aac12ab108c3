// Stand-in for DevExpress EditBase: the base of the text, numeric, items, date and time editors, standing on Entry so that TextEdit stays the Entry the shop pages' search box is.
using System;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class EditBase : Entry, IEditController
    {
        public static readonly BindableProperty PlaceholderTextProperty = PlaceholderProperty;
        public static readonly BindableProperty TextFontSizeProperty = FontSizeProperty;
        public static readonly BindableProperty TextFontAttributesProperty = FontAttributesProperty;
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(EditBase), Color.Default);
        public static readonly BindableProperty ErrorIconColorProperty = BindableProperty.Create("ErrorIconColor", typeof(Color), typeof(EditBase), Color.Default);
        public static readonly BindableProperty ClearIconColorProperty = BindableProperty.Create("ClearIconColor", typeof(Color), typeof(EditBase), Color.Default);
        public static readonly BindableProperty StartIconColorProperty = BindableProperty.Create("StartIconColor", typeof(Color), typeof(EditBase), Color.Default);
        public static readonly BindableProperty EndIconColorProperty = BindableProperty.Create("EndIconColor", typeof(Color), typeof(EditBase), Color.Default);
        public static readonly BindableProperty SelectionStartProperty = BindableProperty.Create(nameof(SelectionStart), typeof(int), typeof(EditBase), 0);
        public static readonly BindablePropertyKey DisplayTextPropertyKey = BindableProperty.CreateReadOnly("DisplayText", typeof(string), typeof(EditBase), null);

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

        public int SelectionStart
        {
            get => (int)GetValue(SelectionStartProperty);
            set => SetValue(SelectionStartProperty, value);
        }

        public EditBaseStyle DefaultThemeStyle { get; }
        /// <summary>
        /// From here down these are plain auto-properties with no BindableProperty behind them, and
        /// nothing reads them, so they cannot be binding targets and setting LabelText, HelpText,
        /// ErrorText or an icon draws nothing, while the library editor renders all of these.
        /// </summary>
        public string TextFontFamily { get; set; }
        public FontAttributes BottomTextFontAttributes { get; set; }
        public string BottomTextFontFamily { get; set; }
        public TextAlignment? TextHorizontalAlignment { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public BoxMode BoxMode { get; set; }
        public CornerMode CornerMode { get; set; }
        public Thickness BoxMargin { get; set; }
        public double BoxHeight { get; set; }
        public double BoxMinWidth { get; set; }
        public bool IsLabelFloating { get; set; }
        public bool AllowAnimation { get; set; }
        public bool HasError { get; set; }
        public bool ReserveBottomTextLine { get; set; }
        public string LabelText { get; set; }
        public string HelpText { get; set; }
        public string ErrorText { get; set; }
        public ImageSource StartIcon { get; set; }
        public ImageSource EndIcon { get; set; }
        public ImageSource ErrorIcon { get; set; }
        public ImageSource ClearIcon { get; set; }
        public bool IsStartIconVisible { get; set; }
        public bool IsEndIconVisible { get; set; }
        public bool IsErrorIconVisible { get; set; }
        public LayoutAlignment IconVerticalAlignment { get; set; }
        public string DisplayFormat { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public double AffixIndent { get; set; }
        public FontAttributes AffixFontAttributes { get; set; }
        public double AffixFontSize { get; set; }
        public string AffixFontFamily { get; set; }
        public Color AffixColor { get; set; }
        public Color DisabledAffixColor { get; set; }

        public event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
        public event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;

        public bool RaiseTap() => false;
        public bool RaiseDoubleTap() => false;
        public bool RaiseLongPress() => false;

        /// <summary>
        /// No handler is ever reported as attached, and icon taps sent through these calls are
        /// dropped; in the library a clear-icon tap empties the text and icon taps raise the
        /// editor's icon click events.
        /// </summary>
        bool IEditController.HasStartIconClickedHandler => false;
        bool IEditController.HasEndIconClickedHandler => false;
        bool IEditController.HasClearIconClickedHandler => false;
        void IEditController.SendStartIconClicked() { }
        void IEditController.SendEndIconClicked() { }
        void IEditController.SendErrorIconClicked() { }
        void IEditController.SendClearIconClicked() { }
    }

    public interface IEditController : IElementController
    {
        bool HasStartIconClickedHandler { get; }
        bool HasEndIconClickedHandler { get; }
        bool HasClearIconClickedHandler { get; }
        event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
        event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;
        void SendStartIconClicked();
        void SendEndIconClicked();
        void SendErrorIconClicked();
        void SendClearIconClicked();
        void SendCompleted();
    }

    public class IconClickedEventArgs : EventArgs
    {
        public IconType IconType { get; }
    }

    public class IconPropertyChangedArgs : EventArgs
    {
        public IconType IconType { get; }
    }
}
