// Stand-in for DevExpress.XamarinForms.Core's theme manager: the handler registration of the Android wrappers (no themes here).
namespace DevExpress.XamarinForms.Core.Themes
{
    public interface IThemeChangingHandler
    {
        void OnThemeChanged();
    }

    public static class ThemeManager
    {
        public static void AddThemeChangedHandler(IThemeChangingHandler handler) { }
    }
}
