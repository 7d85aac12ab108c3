/*
 * Hosts a Xamarin.Forms TabView on the native Android tab control and lets Forms views built from
 * templates live inside native views. TabViewRenderer creates the native control once. For each
 * element it builds a data provider and a TabController that pushes property changes into the
 * control. TabViewTemplatedViewProvider creates renderers for templated Forms elements and wraps
 * each one in a RendererContainer, which turns Android measure and layout passes into Forms
 * measure and layout calls.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Com.Devexpress.Navigation;
using URemoteImageLoader = Com.Urlimageviewhelper.UrlImageLoader;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = global::Android.Views.View;
using FormsView = Xamarin.Forms.View;
using Android.Widget;
using ALinearLayout = Android.Widget.LinearLayout;
using NavResource = Com.Devexpress.Navigation.Resource;
using Android.Graphics.Drawables;
using global::Navigation.XF.Droid;
using XFStyles = DevExpress.XamarinForms.Navigation.Internal;
using Com.Devexpress.Navigation.Tabcontrol;
using DevExpress.XamarinForms.Navigation.Internal;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation.Droid
{
    public class RendererContainer : ViewGroup
    {
        protected IVisualElementRenderer renderer;
        /// <summary>
        /// Registers the renderer with its element before adding the renderer's view, so the Forms
        /// platform can find the renderer for that element.
        /// </summary>
        public RendererContainer(Android.Content.Context context, IVisualElementRenderer renderer) : base(context)
        {
            this.renderer = renderer;
            global::Xamarin.Forms.Platform.Android.Platform.SetRenderer(renderer.Element, renderer);
            AddView(renderer.View);
        }

        /// <summary>
        /// Measures the Forms element in device-independent units. An unspecified dimension is
        /// measured with infinite room and takes the element's requested size, while an exact or
        /// at-most dimension keeps the full size offered. The result is always reported as exact
        /// pixels. For example, an exactly 1080 px width at density 3 becomes a 360-unit request
        /// and is reported back as 1080 px.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasureSpecMode widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode heightMode = MeasureSpec.GetMode(heightMeasureSpec);

            double widthRequest = widthMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double heightRequest = heightMode == MeasureSpecMode.Unspecified ? double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));
            var size = this.renderer.Element.Measure(widthRequest, heightRequest, MeasureFlags.IncludeMargins).Request;
            widthRequest = widthMode == (MeasureSpecMode.Unspecified) ? size.Width : widthRequest;
            heightRequest = heightMode == (MeasureSpecMode.Unspecified) ? size.Height : heightRequest;

            int width = MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(widthRequest), MeasureSpecMode.Exactly);
            int height = MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(heightRequest), MeasureSpecMode.Exactly);

            SetMeasuredDimension(width, height);
        }

        /// <summary>
        /// Gives the element the whole container, converted from pixels to units, then lets the
        /// renderer lay out its native view.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            double width = Context.FromPixels(right - left);
            double height = Context.FromPixels(bottom - top);

            Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(this.renderer.Element, new Rectangle(0, 0, width, height));
            this.renderer.UpdateLayout();
        }

        /// <summary>
        /// The wrapped renderer is disposed with the container only on explicit disposal, not from
        /// a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if(disposing)
            {
                this.renderer.Dispose();
            }
        }
    }

    public class TabViewRenderer : ViewRenderer<TabView, Com.Devexpress.Navigation.TabControl>
    {
        global::Navigation.XF.Droid.TabViewDataProvider dataProvider;
        TabController tabController;

        public TabViewRenderer(Context context) : base(context) { }

        /// <summary>
        /// When the element is swapped, the old provider and controller are dropped. The native
        /// control is built once and reused, and each new element gets a fresh provider and controller.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<TabView> e)
        {
            base.OnElementChanged(e);

            if(e.OldElement != null)
            {
                if (this.dataProvider != null)
                {
                    this.dataProvider.Dispose();
                    this.dataProvider = null;
                }

                this.tabController?.Dispose();
                this.tabController = null;
            }

            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    var tabControl = new Com.Devexpress.Navigation.TabControl(Context);
                    SetNativeControl(tabControl);
                }

                this.dataProvider = new global::Navigation.XF.Droid.TabViewDataProvider(Context, e.NewElement);
                this.tabController = new TabController(Control, e.NewElement, dataProvider);
            }


        }

        /// <summary>
        /// Property changes from a TabView are forwarded by name to the controller. Before an
        /// element is set the controller is null, so nothing happens.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var tabView = sender as TabView;
            if (tabView != null)
            {
                tabController?.UpdateControll(e.PropertyName);
            }
        }

        /// <summary>
        /// The controller is disposed and the adapter detached only while a data provider is still
        /// held. Because the provider is nulled here, a second call does nothing more.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(this.dataProvider != null)
                {
                    this.dataProvider.Dispose();
                    this.dataProvider = null;

                    this.tabController?.Dispose();

                    if(this.Control != null)
                    {
                        this.Control.Adapter = null;
                    }
                }
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Supplies the Android pieces the shared templated-view base needs: a renderer created with
    /// this context, and a RendererContainer that wraps it.
    /// </summary>
    internal class TabViewTemplatedViewProvider : XFStyles.TabViewTemplatedViewProviderBase<AView, IVisualElementRenderer>
    {
        private readonly Context context;
        public TabViewTemplatedViewProvider(Element parent, DataTemplate template, bool isContent, Context context) : base(parent, template, isContent)
        {
            this.context = context;
        }

        protected override IVisualElementRenderer CreateRenderer(VisualElement element)
        {
            return element.CreateRendererWithContext(context);
        }

        protected override AView GetRendererContainer(IVisualElementRenderer renderer)
        {
            return new RendererContainer(context, renderer);
        }
    }
}
