// Stand-in for Mono.Android's Android.Views enums and MotionEvent that the Android-side parts use (values as on Android).
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        CenterHorizontal = 1,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
        Bottom = 80,
        Start = 8388611,
        End = 8388613,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public enum ViewStates
    {
        Visible = 0,
        Gone = 8,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Cancel = 3,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        /// <summary>
        /// Always Down (0) here, as default gives; Android reports the event's masked action.
        /// </summary>
        public MotionEventActions ActionMasked => default;
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        ImeNull = 0,
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}
