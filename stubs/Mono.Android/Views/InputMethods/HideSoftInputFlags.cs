// Stand-in for Mono.Android's Android.Views.InputMethods.HideSoftInputFlags (values as on Android).
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
    }
}
