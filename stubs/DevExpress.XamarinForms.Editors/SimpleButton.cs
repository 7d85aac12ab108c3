// Stand-in for DevExpress SimpleButton: the button element's members that the editors' Android wrappers read.
using System.ComponentModel;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class SimpleButton : View, IButtonController
    {
        public SimpleButtonStyle DefaultThemeStyle { get; }
        public string Text { get; set; }
        public View Content { get; set; }
        public ImageSource Icon { get; set; }
        public bool IconVisible { get; set; }
        public IconHorizontalPosition IconHorizontalPosition { get; set; }
        public double IconIndent { get; set; }
        public CornerMode CornerMode { get; set; }
        public TextAlignment HorizontalContentAlignment { get; set; }
        public TextAlignment VerticalContentAlignment { get; set; }
        public FontAttributes FontAttributes { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public Thickness Padding { get; set; }
        public double BorderThickness { get; set; }
        public bool UseRippleEffect { get; set; }
        public bool ShowShadow { get; set; }
        public Color TextColor { get; set; }
        public Color PressedTextColor { get; set; }
        public Color DisabledTextColor { get; set; }
        public Color PressedBackgroundColor { get; set; }
        public Color DisabledBackgroundColor { get; set; }
        public Color IconColor { get; set; }
        public Color PressedIconColor { get; set; }
        public Color DisabledIconColor { get; set; }
        public Color BorderColor { get; set; }
        public Color PressedBorderColor { get; set; }
        public Color DisabledBorderColor { get; set; }

        public event PropertyChangedEventHandler IconPropertyChanged;

        /// <summary>
        /// Taps reported here are dropped, and this stub has no Clicked event or Command, unlike
        /// the library's button.
        /// </summary>
        void IButtonController.SendClicked() { }
        void IButtonController.SendPressed() { }
        void IButtonController.SendReleased() { }
    }
}
