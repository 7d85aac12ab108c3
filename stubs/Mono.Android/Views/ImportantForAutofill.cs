// Stand-in for Mono.Android's Android.Views.ImportantForAutofill (values as on Android).
namespace Android.Views
{
    public enum ImportantForAutofill
    {
        Yes = 1,
        No = 2,
    }
}
