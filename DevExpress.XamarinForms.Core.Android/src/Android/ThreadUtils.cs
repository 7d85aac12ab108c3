// Stand-in for DevExpress.XamarinForms.Core.Android's ThreadUtils: runs an action on the Android UI thread (nothing runs here).
using System;

namespace DevExpress.XamarinForms.Core.Android.Utils {
    public static class ThreadUtils {
        public static void RunSafe(Action action) { }
    }
}
