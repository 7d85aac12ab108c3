// Stand-in for Xamarin.AndroidX.AppCompat's AppCompatImageButton (nothing is shown here).
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatImageButton : Android.Widget.ImageView
    {
        protected AppCompatImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
