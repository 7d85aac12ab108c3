// Stand-in for Mono.Android's Android.Views.ViewGroup: the members the Android-side parts call (nothing is laid out here).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public abstract class ViewGroup : View, IViewParent
    {
        public ViewGroup(Context context) : base(context) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Always 0 here, since AddView stores nothing and GetChildAt gives null; Android counts
        /// the added children.
        /// </summary>
        public int ChildCount => 0;

        public virtual void AddView(View child) { }
        public virtual void RemoveView(View view) { }
        public virtual void RemoveAllViews() { }
        public View GetChildAt(int index) => null;
        public void SetClipChildren(bool clipChildren) { }
        public void SetClipToPadding(bool clipToPadding) { }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { }

            public int Width { get; set; }
            public int Height { get; set; }
        }
    }
}
