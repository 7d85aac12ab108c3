/*
 * Icon placement values are set explicitly and out of declaration order: DownStartUpStart is -1
 * and Default is 2.
 */
namespace DevExpress.Xamarin.Android.Editors {
    public enum NumericEditIconPositon {
        DownStartUpEnd = 0,
        DownEndUpEnd = 1,
        DownStartUpStart = -1,
        Default = 2,
        Left = 3,
        Right = 4
    }
}
