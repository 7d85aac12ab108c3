/*
 * Android ViewGroup that hosts at most one Forms renderer's native view. It turns Android measure
 * and layout passes into Forms Measure and Layout calls, converting sizes with FromPixels and
 * ToPixels. DataTemplate records which template produced the renderer, so recyclers can return it
 * to the matching cache.
 */
using Android.Content;
using Android.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal
{
    public class RendererContainer : ViewGroup
    {
        static readonly Size defaultSize = new Size(-1, -1);
        IVisualElementRenderer renderer;
        Size measureCache = defaultSize;
        Size sizeConstraintsCache = defaultSize;
        public RendererContainer(Context context, IVisualElementRenderer renderer, DataTemplate dataTemplate) : base(context) {
            Renderer = renderer;
            DataTemplate = dataTemplate;
        }
        Size Measure(Size size) {
            if(renderer.Element == null)
                return new Size();
            return renderer.Element.Measure(size.Width, size.Height, MeasureFlags.IncludeMargins).Request;
        }
        public IVisualElementRenderer Renderer {
            get {
                return renderer;
            }
            // All children are removed first, so setting null leaves the container empty and frees
            // the old native view for another parent.
            set {
                renderer = value;
                RemoveAllViews();
                if(renderer != null)
                    AddView(renderer.View);
            }
        }
        public DataTemplate DataTemplate { get; set; }
        /// <summary>
        /// Unspecified dimensions become infinite Forms constraints and then take the element's
        /// request. Constrained dimensions take the full offered size. Example at density 2: width
        /// Exactly 300px and height Unspecified give constraints (150, ∞). If the element requests
        /// a height of 80, the container reports 300 by 160 pixels.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            if(Renderer?.Element != null) {
                var widthSpecMode = View.MeasureSpec.GetMode(widthMeasureSpec);
                var heightSpecMode = View.MeasureSpec.GetMode(heightMeasureSpec);
                var width = widthSpecMode == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : Context.FromPixels(View.MeasureSpec.GetSize(widthMeasureSpec));
                var height = heightSpecMode == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : Context.FromPixels(View.MeasureSpec.GetSize(heightMeasureSpec));
                sizeConstraintsCache = new Size(width, height);
                measureCache = Measure(sizeConstraintsCache);
                var widthSpec = View.MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(widthSpecMode == MeasureSpecMode.Unspecified ? measureCache.Width : width), MeasureSpecMode.Exactly);
                var heightSpec = View.MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(heightSpecMode == MeasureSpecMode.Unspecified ? measureCache.Height : height), MeasureSpecMode.Exactly);
                Renderer.View.Measure(widthMeasureSpec, heightMeasureSpec);
                SetMeasuredDimension(widthSpec, heightSpec);
            } else
                SetMeasuredDimension(0, 0);
        }
        /// <summary>
        /// If the element already has a real size, its subtree is first laid out at (-1, -1) so the
        /// new bounds force a fresh layout. It is then placed in the full box.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            if(Renderer == null)
                return;
            if(Renderer.Element != null) {
                double width = Context.FromPixels(right - left);
                double height = Context.FromPixels(bottom - top);
                if(Renderer.Element.Width != -1 && Renderer.Element.Height != -1)
                    InvalidateLayout(Renderer.Element);
                Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(Renderer.Element, new Rectangle(0, 0, width, height));
            }
            Renderer.UpdateLayout();
        }
        public void ClearMeasureCache() {
            measureCache = defaultSize;
            sizeConstraintsCache = defaultSize;
        }
        /// <summary>
        /// Only VisualElement logical children are visited. Other children and their descendants
        /// are skipped.
        /// </summary>
        void InvalidateLayout(VisualElement root) {
            root.Layout(new Rectangle(0, 0, -1, -1));
            foreach(var logicalChild in root.LogicalChildren) {
                if(logicalChild is VisualElement visualElement) {
                    InvalidateLayout(visualElement);
                }
            }
        }
    }
}
