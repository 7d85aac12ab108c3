using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace dalsanor.mobile.Styles
{
    /// <summary>
    /// The colours of the app's report grids: the dark red bar of its pages (#800000) with white
    /// text, and every second row in a light grey.
    /// </summary>
    public class StyleGrid : DataGridStyle
    {
        public override Color GetHeaderBackgroundColor()
        {
            return Color.FromHex("#800000");
        }

        public override Color GetHeaderForegroundColor()
        {
            return Color.White;
        }

        public override Color GetAlternatingRowBackgroundColor()
        {
            return Color.FromHex("#EEEEEE");
        }
    }
}
