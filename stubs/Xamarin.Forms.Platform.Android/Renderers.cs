// Stand-in for Xamarin.Forms.Platform.Android's renderer API: the renderer bases, their interface and the renderer lookup (nothing is rendered here).
using System;
using System.ComponentModel;
using Android.Content;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IDisposable
    {
        VisualElement Element { get; }
        AView View { get; }
        void UpdateLayout();
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public TElement NewElement => null;
        public TElement OldElement => null;
    }

    public abstract class FormsViewGroup : AViewGroup
    {
        public FormsViewGroup(Context context) : base(context) { }

        public virtual void MeasureAndLayout(int p0, int p1, int p2, int p3, int p4, int p5) { }
    }

    public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        /// <summary>
        /// Null here, as are Control and the event's New and Old elements; in Forms they hold the
        /// attached element and native view.
        /// </summary>
        public TElement Element => null;
        VisualElement IVisualElementRenderer.Element => Element;
        AView IVisualElementRenderer.View => this;

        public virtual void UpdateLayout() { }
        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
        protected virtual void SetAutomationId(string id) { }
        protected virtual void UpdateBackgroundColor() { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control => null;

        protected void SetNativeControl(TNativeView control) { }
        protected virtual void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e) { }
    }

    public abstract class ViewRenderer : ViewRenderer<View, AView>
    {
        protected ViewRenderer(Context context) : base(context) { }
    }

    public static class Platform
    {
        /// <summary>
        /// Return null and store nothing here; Forms creates and attaches real renderers.
        /// </summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context) => null;
        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => null;
        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) { }
    }
}
