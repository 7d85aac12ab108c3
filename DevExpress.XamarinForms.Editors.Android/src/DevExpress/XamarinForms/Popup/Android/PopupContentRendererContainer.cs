/*
 * Hosts a Xamarin.Forms renderer's native view as the only child of an Android ViewGroup. It turns
 * Android measure specs into a Forms Measure call and Android layout bounds into Forms layout.
 * OnMeasure converts pixel limits to device-independent units, lets the Forms element measure
 * itself, and converts the result back through CalculateSize. OnLayout places the element over the
 * whole container and then asks the renderer to update. Disposing the container also disposes the
 * renderer it was given.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Popup.Android {
    public class PopupContentRendererContainer : ViewGroup {
        public PopupContentRendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
            Renderer = renderer;
            AddView(Renderer.View);
        }

        public IVisualElementRenderer Renderer { get; }

        protected override void Dispose(bool disposing) {
            if(disposing && Renderer != null)
                Renderer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            MeasureSpecMode widthSpecMode = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode heightSpecMode = MeasureSpec.GetMode(heightMeasureSpec);

            // Unspecified mode carries no usable size, so the element is measured against
            // unlimited space; in other modes the pixel size is converted to Forms units.
            double availableWidth = widthSpecMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double availableHeight = heightSpecMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));

            // IncludeMargins makes the requested size cover the element's margin, which matches
            // the full bounds handed to the element in OnLayout.
            Size sizeResult = Renderer.Element.Measure(availableWidth, availableHeight, MeasureFlags.IncludeMargins).Request;

            SetMeasuredDimension(
                 CalculateSize(widthSpecMode, availableWidth, sizeResult.Width),
                 CalculateSize(heightSpecMode, availableHeight, sizeResult.Height));
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            var width = Context.FromPixels(right - left);
            var height = Context.FromPixels(bottom - top);

            // The region starts at the container's own origin, so the child fills the container;
            // LayoutChildIntoBoundingRegion then applies the element's layout options and margin
            // inside it.
            Rectangle targetBounds = new Rectangle(0d, 0d, width, height);
            global::Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(Renderer.Element, targetBounds);
            // Lets the renderer apply the Forms bounds just computed to its native view.
            Renderer.UpdateLayout();
        }

        /// <summary>
        /// Picks the final size in Forms units and converts it to pixels. AtMost caps the request:
        /// a request of 300 with a limit of 200 gives 200, which is 400 pixels at density 2.
        /// Unspecified takes the request as is, and Exactly takes the given size whatever was
        /// requested. Any other mode gives 0.
        /// </summary>
        int CalculateSize(MeasureSpecMode specMode, double availableSize, double measuredSize) {
            double result;
            switch (specMode) {
                case MeasureSpecMode.AtMost:
                    result = Math.Min(measuredSize, availableSize);
                    break;
                case MeasureSpecMode.Unspecified:
                    result = measuredSize;
                    break;
                case MeasureSpecMode.Exactly:
                    result = availableSize;
                    break;
                default:
                    result = 0;
                    break;
            }
            return (int)Context.ToPixels(result);
        }
    }
}
