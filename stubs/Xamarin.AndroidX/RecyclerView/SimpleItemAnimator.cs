// Stand-in for Xamarin.AndroidX.RecyclerView's SimpleItemAnimator (nothing is animated here).
using System;
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>
    /// It has no SupportsChangeAnimations, which the binding's SimpleItemAnimator offers to switch
    /// off change animations.
    /// </summary>
    public abstract class SimpleItemAnimator : RecyclerView.ItemAnimator
    {
        protected SimpleItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract bool AnimateAdd(RecyclerView.ViewHolder holder);
        public abstract bool AnimateChange(RecyclerView.ViewHolder oldHolder, RecyclerView.ViewHolder newHolder, int fromLeft, int fromTop, int toLeft, int toTop);
        public abstract bool AnimateMove(RecyclerView.ViewHolder holder, int fromX, int fromY, int toX, int toY);
        public abstract bool AnimateRemove(RecyclerView.ViewHolder holder);
    }
}
