/*
 * Android-side conversions plus a view host. The enum converters map shared editor enums to native
 * ones and throw for unmapped values. The color helpers turn Forms colors into Android colors and
 * fall back to a transparent color for Color.Default. RendererContainer places a Forms renderer's
 * native view inside a ViewGroup. It measures the Forms element in device-independent units,
 * converts the result to pixels, and lays the element out over the container's whole bounds.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using DevExpress.Xamarin.Android.Editors;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using FormsColor = Xamarin.Forms.Color;
using AndroidColor = Android.Graphics.Color;
using FormsLayout = Xamarin.Forms.Layout;
using NativeCornerMode = DevExpress.Xamarin.Android.Editors.CornerMode;
using NativeIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility;

namespace DevExpress.XamarinForms.Editors.Android {
    static class ToNativeConvertersShared {
        public static NativeCornerMode ToAndroid(this CornerMode mode) {
            switch(mode) {
                case CornerMode.Fixed:
                    return NativeCornerMode.Fixed;
                case CornerMode.Adaptive:
                    return NativeCornerMode.Adaptive;
            }
            throw new InvalidEnumArgumentException("Cannot convert the specified 'mode' value.");
        }
        public static NativeIconVisibility ToAndroid(this IconVisibility visibility) {
            switch(visibility) {
                case IconVisibility.Never:
                    return NativeIconVisibility.Never;
                case IconVisibility.WhenInvalid:
                    return NativeIconVisibility.WhenInvalid;
                case IconVisibility.Always:
                    return NativeIconVisibility.Always;
            }
            throw new InvalidEnumArgumentException("Cannot convert the specified 'visibility value'.");
        }
    }
    static class DXColorExtensions {
        /// <summary>
        /// DXColor.Transparent is checked first so it maps straight to Android transparent. Any
        /// other value goes through ToAndroid with the EmptyColor fallback.
        /// </summary>
        public static AndroidColor ToAndroidIconColorDX(this FormsColor xfColor) {
            if(Equals(xfColor, DevExpress.Utils.DXColor.Transparent))
                return AndroidColor.Transparent;
            return xfColor.ToAndroid(EmptyColor);
        }
        public static AndroidColor ToAndroidColor(this FormsColor color) {
            return color.ToAndroid(EmptyColor);
        }
        /// <summary>
        /// Fallback returned by ToAndroid when the Forms color is Color.Default. It is white with
        /// zero alpha, so a default color renders fully transparent.
        /// </summary>
        static FormsColor EmptyColor = new FormsColor(1, 1, 1, 0);
    }
    class RendererContainer : ViewGroup {
        public DataTemplate Template { get; private set; }
        /// <summary>
        /// Renderer whose element is measured and laid out, and whose native view is this
        /// container's only child.
        /// </summary>
        public IVisualElementRenderer renderer;
        /// <summary>
        /// Registers the renderer on its element so Platform lookups find it. The native view is
        /// then detached from any former parent, because an Android view can have only one parent
        /// and AddView would fail otherwise.
        /// </summary>
        public RendererContainer(Context context, IVisualElementRenderer renderer, DataTemplate template = null) : base(context) {
            this.renderer = renderer;
            Template = template;
            Platform.SetRenderer(renderer.Element, renderer);
            var ownView = renderer.View;
            var formerParent = ownView.Parent;
            if(formerParent != null) {
                var vg = formerParent as ViewGroup; ;
                if(vg != null)  
                    vg.RemoveView(ownView);
            }
            AddView(ownView);
        }
        /// <summary>
        /// Asks the Forms element for its size including margins, with both inputs and outputs in
        /// device-independent units.
        /// </summary>
        void GetElementSize(double specWidth, double specHeight, out double requestedWidthDp, out double requestedHeightDp) {
            var result = renderer.Element.Measure(specWidth, specHeight, MeasureFlags.IncludeMargins);
            requestedWidthDp = result.Request.Width;
            requestedHeightDp = result.Request.Height;
        }
        /// <summary>
        /// An Unspecified spec is passed as infinity so the element reports its natural size; the
        /// other modes convert the pixel size to dp. For example, AtMost 300px at density 2 passes
        /// 150dp. If the element requests 100dp, Min gives 100dp, which becomes 200px.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            var widthSpecMode = MeasureSpec.GetMode(widthMeasureSpec);
            var heightSpecMode = MeasureSpec.GetMode(heightMeasureSpec);

            var widthPassed = widthSpecMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            var heightPassed = heightSpecMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));

            double requestedWidth;
            double requestedHeight;
            GetElementSize(widthPassed, heightPassed, out requestedWidth, out requestedHeight);

            var widthMeasured = GetMeasuredSizeDp(widthPassed, requestedWidth, widthSpecMode);
            var heightMeasured = GetMeasuredSizeDp(heightPassed, requestedHeight, heightSpecMode);

            // The cast truncates fractional pixels.
            int widthMeasuredPx = (int)Context.ToPixels(widthMeasured);
            int heightMeasuredPx = (int)Context.ToPixels(heightMeasured);

            SetMeasuredDimension(widthMeasuredPx, heightMeasuredPx);
        }

        /// <summary>
        /// Places the element at the origin, filling the container's current bounds converted to
        /// dp. UpdateLayout then positions the native views to match.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            double widthDp = Context.FromPixels(right - left);
            double heightDp = Context.FromPixels(bottom - top);

            FormsLayout.LayoutChildIntoBoundingRegion(renderer.Element, new Rectangle(0, 0, widthDp, heightDp));
            renderer.UpdateLayout();
        }
        /// <summary>
        /// Exactly ignores the element's request, AtMost caps it at the passed size, and
        /// Unspecified takes it as is.
        /// </summary>
        double GetMeasuredSizeDp(double passedSizeDp, double requestedSizeDp, MeasureSpecMode mode) {
            switch(mode) {
                case MeasureSpecMode.AtMost:
                    return Math.Min(requestedSizeDp, passedSizeDp);
                case MeasureSpecMode.Exactly:
                    return passedSizeDp;
                case MeasureSpecMode.Unspecified:
                    return requestedSizeDp;
            }
            throw new ArgumentException("The specified value cannot be handled.", "mode");
        }
        /// <summary>
        /// Android forwards child layout requests up through parents, so subscribers hear about
        /// invalidation of this container or anything inside it.
        /// </summary>
        public override void RequestLayout() {
            base.RequestLayout();
            LayoutRequested?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler LayoutRequested;
    }
    static class TextEditExtensions {
        /// <summary>
        /// Default maps to Unspecified. Any value without a case throws NotImplementedException.
        /// </summary>
        public static ImeAction ToAndroidImeAction(this ReturnType returnType) {
            switch(returnType) {
                case ReturnType.Go:
                    return ImeAction.Go;
                case ReturnType.Search:
                    return ImeAction.Search;
                case ReturnType.Send:
                    return ImeAction.Send;
                case ReturnType.Done:
                    return ImeAction.Done;
                case ReturnType.Next:
                    return ImeAction.Next;
                case ReturnType.Default:
                    return ImeAction.Unspecified;
            }
            throw new NotImplementedException($"ReturnType {returnType} not supported");
        }
    }
}
