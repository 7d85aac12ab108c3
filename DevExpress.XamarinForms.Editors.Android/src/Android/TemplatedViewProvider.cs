/*
 * Supplies Android views for templated content. The base class creates Forms elements from a
 * DataTemplate, and this class creates their renderers with the stored context.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    internal class TemplatedViewProvider : TemplatedViewProviderBase<global::Android.Views.View, IVisualElementRenderer> {
        readonly Context context;
        public TemplatedViewProvider(Element parent, DataTemplate template, bool isContent, Context context) : base(parent, template, isContent) {
            this.context = context;
        }

        protected override IVisualElementRenderer CreateRenderer(VisualElement element) {
            return Platform.CreateRendererWithContext(element, context);
        }
        /// <summary>
        /// Wraps each renderer in a RendererContainer, which is the view that gets added to the
        /// native layout.
        /// </summary>
        protected override global::Android.Views.View GetNativeView(IVisualElementRenderer renderer) {
            return new RendererContainer(context, renderer, null);
        }
    }
}
