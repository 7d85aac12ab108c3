// Stand-in for Mono.Android's Android.Widget.ImageView: the members the Android-side parts call (no image is shown here).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    public class ImageView : Android.Views.View
    {
        public ImageView(Context context) : base(context) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
