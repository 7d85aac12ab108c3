// Stand-in for DevExpress.Utils.Guard: the argument check the Android grid bridge calls (checks nothing here).
namespace DevExpress.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name) { }
    }
}
