/*
 * A native view with zero size that is always hidden and that PopupWrapper returns as its native
 * view. Visibility always reads Gone and ignores sets, measuring always gives 0 by 0, and layout
 * does nothing.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
namespace DevExpress.XamarinForms.Editors.Wrappers {
    class EmptyView : View {
        public EmptyView(Context context) : base(context) {
            Visibility = ViewStates.Gone;
            Alpha = 0;
        }

        public override ViewStates Visibility {
            get => ViewStates.Gone;
            set { }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            SetMeasuredDimension(0, 0);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) { }
    }
}
