// Stand-in for Mono.Android's Android.Views.View: the members the Android-side parts call (nothing is drawn or measured here).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        /// <summary>
        /// The context is dropped, so Context stays null; Android's View keeps it.
        /// </summary>
        public View(Context context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context => null;
        public IViewParent Parent => null;
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public virtual ViewStates Visibility { get; set; }
        public float Alpha { get; set; }
        public string ContentDescription { get; set; }
        public bool Enabled { get; set; }
        public IBinder WindowToken => null;
        public IOnFocusChangeListener OnFocusChangeListener { get; set; }
        /// <summary>
        /// Always 0 here: Measure neither calls OnMeasure nor records SetMeasuredDimension, whereas
        /// Android returns the measured size.
        /// </summary>
        public int MeasuredWidth => 0;
        public int MeasuredHeight => 0;
        public ImportantForAutofill ImportantForAutofill { get; set; }

        public bool RequestFocus() => false;
        public virtual void ClearFocus() { }
        public virtual bool OnCheckIsTextEditor() => false;
        public void SetMinimumHeight(int minHeight) { }
        public void SetMinimumWidth(int minWidth) { }
        public virtual void SetPadding(int left, int top, int right, int bottom) { }
        public void SetAutofillHints(params string[] autofillHints) { }
        public virtual void SetBackgroundColor(Android.Graphics.Color color) { }
        public void SetOnClickListener(IOnClickListener l) { }
        public void SetOnTouchListener(IOnTouchListener l) { }
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { }
        public void Layout(int l, int t, int r, int b) { }
        public virtual void RequestLayout() { }
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }

        public static class MeasureSpec
        {
            public static MeasureSpecMode GetMode(int measureSpec) => default;
            public static int GetSize(int measureSpec) => 0;
            /// <summary>
            /// These give 0 or Unspecified here; Android packs the mode into the top two bits and
            /// the size below them.
            /// </summary>
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => 0;
        }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    public interface IViewParent : IJavaObject
    {
    }
}
