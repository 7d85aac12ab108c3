// Stand-in for DevExpress.XamarinForms.Core's DisplayTextHelper: the formatted display text of the Android editors (empty here).
namespace DevExpress.XamarinForms.Core.Utils
{
    public class DisplayTextHelper
    {
        public static DisplayTextHelper Instance => null;

        public string GetDisplayText(string format, object value) => null;
    }
}
