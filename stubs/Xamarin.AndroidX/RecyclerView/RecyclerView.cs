// Stand-in for Xamarin.AndroidX.RecyclerView's RecyclerView with its ViewHolder, Adapter and ItemAnimator (nothing is shown here).
using System;
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>
    /// Only the JNI-handle constructors are declared here; the binding's RecyclerView also has
    /// Context constructors and members such as its adapter and layout manager.
    /// </summary>
    public class RecyclerView : Android.Views.ViewGroup
    {
        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }

            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public abstract ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType);
        }

        public abstract class ItemAnimator : Java.Lang.Object
        {
            protected ItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract bool IsRunning { get; }

            public abstract void EndAnimation(ViewHolder item);
            public abstract void EndAnimations();
            public abstract void RunPendingAnimations();
        }
    }
}
