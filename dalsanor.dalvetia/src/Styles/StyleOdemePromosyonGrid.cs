using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace dalsanor.dalvetia.Styles
{
    /// <summary>
    /// The colours of the app's report grids: the olive header of its pages (#494529) with
    /// white text, and every second row in the light tone of the lists (#DDD9C4).
    /// </summary>
    public class StyleOdemePromosyonGrid : DataGridStyle
    {
        public override Color GetHeaderBackgroundColor()
        {
            return Color.FromHex("#494529");
        }

        public override Color GetHeaderForegroundColor()
        {
            return Color.White;
        }

        public override Color GetAlternatingRowBackgroundColor()
        {
            return Color.FromHex("#DDD9C4");
        }
    }
}
