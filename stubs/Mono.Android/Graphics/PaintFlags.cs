// Stand-in for Mono.Android's Android.Graphics.PaintFlags (values as on Android).
using System;

namespace Android.Graphics
{
    [Flags]
    public enum PaintFlags
    {
        UnderlineText = 8,
        StrikeThruText = 16,
    }
}
