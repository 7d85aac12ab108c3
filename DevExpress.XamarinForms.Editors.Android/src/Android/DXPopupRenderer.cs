/*
 * Renderer for DXPopup that never takes up space in the page. It reports zero size, lays out
 * nothing and keeps its visibility at Gone. The popup's visible content lives in the dropdown
 * container held by PopupWrapper.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using DevExpress.Xamarin.Android.Dropdown;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Wrappers;
using DevExpress.XamarinForms.Popup;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    public class DXPopupRenderer : DXViewRenderer<DXPopup, global::Android.Views.View> {
        public DXPopupRenderer(Context context) : base(context, new DevExpress.XamarinForms.Editors.Wrappers.PopupWrapper()) {
            Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The wrapper's dropdown container. SetAutomationId checks it for null before using it.
        /// </summary>
        public DXDropdownContainer Control {
            get {
                return ((PopupWrapper)wrapper).DropDownContainer;
            }
        }

        /// <summary>
        /// Passes the first two arguments through and zeroes the other four, so the placeholder is
        /// laid out with no extent.
        /// </summary>
        public override void MeasureAndLayout(int p0, int p1, int p2, int p3, int p4, int p5) {
            base.MeasureAndLayout(p0, p1, 0, 0, 0, 0);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            base.SetMeasuredDimension(0, 0);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) { }

        /// <summary>
        /// The setter discards every assignment, including the one made in the constructor, so the
        /// view always reports Gone.
        /// </summary>
        public override ViewStates Visibility {
            get {
                return ViewStates.Gone;
            }
            set { }
        }

        /// <summary>
        /// Once both the container and the element exist, the renderer gets the id with a
        /// _Container suffix and the container gets the bare id. For example, "Menu" gives
        /// "Menu_Container" and "Menu". An empty id still sets the suffix but leaves the container
        /// unchanged.
        /// </summary>
        protected override void SetAutomationId(string id) {
            if (Control == null || Element == null) {
                base.SetAutomationId(id);
                return;
            }
            ContentDescription = $"{id}_Container";
            if (!string.IsNullOrEmpty(id)) {
                Control.ContentDescription = id;
            }
        }
    }
}
