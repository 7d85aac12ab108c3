// Stand-in for Mono.Android's Android.Views.FocusSearchDirection (values as on Android).
namespace Android.Views
{
    public enum FocusSearchDirection
    {
        Forward = 2,
    }
}
