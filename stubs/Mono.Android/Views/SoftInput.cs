// Stand-in for Mono.Android's Android.Views.SoftInput (the type the wrappers keep a field of).
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
    }
}
