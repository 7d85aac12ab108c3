/*
 * Values are implicit, so Auto is 0 and TimeSpan is 4; reordering members changes them.
 */
namespace DevExpress.Xamarin.Android.Editors {
    public enum TimeFormatMode {
        Auto,
        H12,
        H24,
        Time,
        TimeSpan
    }
}
