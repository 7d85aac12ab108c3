// Stand-in for DevExpress.XamarinForms.DataGrid.CustomCellStyleEventArgs: the cell style a CustomCellStyle handler sets (default values).
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public class CustomCellStyleEventArgs : EventArgs
    {
        public string FontFamily => null;
        public double FontSize => 0;
        public FontAttributes FontAttributes => default;
        public Color FontColor => default;
        public Color BackgroundColor => default;
        public TextDecorations TextDecorations => default;
    }
}
