// Stand-in for Mono.Android's Android.Views.SoftInput (values as on Android).
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
    }
}
