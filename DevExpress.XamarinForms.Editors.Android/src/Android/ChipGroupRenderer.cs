/*
 * Android renderers for chip groups over the native ChipGroup. The generic renderer serves any
 * ChipGroup subtype, and InputChipGroup has its own renderer and wrapper.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    public class BaseChipGroupRenderer<T> : EditorsRenderer<T, DevExpress.Xamarin.Android.Editors.ChipGroup> where T : ChipGroup {
        public BaseChipGroupRenderer(Context context) : base(context, new BaseChipGroupWrapper<T>()) { }
        /// <summary>
        /// Hides the base accessor and returns the wrapper typed as BaseChipGroupWrapper&lt;T&gt;.
        /// The cast holds because the constructor always passes that type.
        /// </summary>
        internal new BaseChipGroupWrapper<T> GetWrapper() {
            return (BaseChipGroupWrapper<T>)wrapper;
        }
    }
    public class InputChipGroupRenderer : EditorsRenderer<InputChipGroup, DevExpress.Xamarin.Android.Editors.ChipGroup> {
        public InputChipGroupRenderer(Context context) : base(context, new InputChipGroupWrapper()) { }
    }
}
