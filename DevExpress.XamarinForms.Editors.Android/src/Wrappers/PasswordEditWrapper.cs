/*
 * Connects a Forms password editor element to the native Android password editor. Changes to the
 * password icon, its visibility, its color and the autofill type go to their own updaters; every
 * other property goes to the text-editor base. UpdateAll runs the base sync first and then applies
 * the password settings. The icon updater builds one native icon from the resolved show and hide
 * drawables. Each icon or visibility update ends by telling the element that its platform size
 * changed.
 */
using Android.Graphics.Drawables;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Android;
using Xamarin.Forms.Platform.Android;
using static DevExpress.XamarinForms.Editors.Android.Constants;
using static DevExpress.XamarinForms.Editors.Internal.DXElementCompatibilyExtenstion;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class PasswordEditWrapper : TextEditBaseWrapper<PasswordEdit, DevExpress.Xamarin.Android.Editors.PasswordEdit, IEditController> {
        public override DevExpress.Xamarin.Android.Editors.PasswordEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.PasswordEdit(Context);
        }

        /// <summary>
        /// Both the show and hide icon properties feed one combined native drawable, so a change to
        /// either one rebuilds the whole icon.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(PasswordEdit.ShowPasswordIcon):
                case nameof(PasswordEdit.HidePasswordIcon):
                    UpdatePasswordIcon();
                    break;
                case nameof(PasswordEdit.PasswordIconVisibility):
                    UpdatePasswordIconVisibility();
                    break;
                case nameof(PasswordEdit.PasswordIconColor):
                    UpdatePasswordIconColor();
                    break;
                case nameof(PasswordEdit.AutofillContentType):
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        /// <summary>
        /// Only notifications for the two password icon types are handled here; any other icon type
        /// goes to the base handler.
        /// </summary>
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            var iconType = e.IconType;
            if(iconType == IconType.ShowPasswordIcon || iconType == IconType.HidePasswordIcon)
                UpdatePasswordIcon();
            else
                base.OnIconPropertyChanged(sender, e);
        }

        public override void UpdateAll() {
            base.UpdateAll();
            // When a show icon is given, native visibility is set to Auto instead of the element's
            // PasswordIconVisibility value; otherwise the element's value is applied.
            if(Element.ShowPasswordIcon != null)
                Control.PasswordIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility.Auto;
            else
                UpdatePasswordIconVisibility();
            UpdatePasswordIcon();
            // Autofill hints are pushed only when the element has AutofillContentType explicitly
            // set, so an unset property leaves the native defaults alone.
            if(Element.IsSet(PasswordEdit.AutofillContentTypeProperty))
                UpdateAutofillHints();
        }

        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdatePasswordIconColor();
        }

        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            // No element property is passed here, while the enabled color also passes
            // PasswordIconColorProperty.
            Control.DisabledPasswordIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }

        void UpdatePasswordIcon() {
            // The callback gets the resolved drawables. If both are null, the icon is cleared. If
            // only one is present, that one is used alone for every state.
            UpdateIconCore(Element.ShowPasswordIcon, Element.HidePasswordIcon, (showIconDrawable, hideIconDrawable) => {
                if(showIconDrawable == null && hideIconDrawable == null) {
                    Control.PasswordVisibilityIcon = null;
                    UpdatePasswordIconVisibility();
                    return;
                }
                if(showIconDrawable == null) {
                    Control.PasswordVisibilityIcon = hideIconDrawable;
                    UpdatePasswordIconVisibility();
                    return;
                }
                if(hideIconDrawable == null) {
                    Control.PasswordVisibilityIcon = showIconDrawable;
                    UpdatePasswordIconVisibility();
                    return;
                }
                // With both icons, the checked state shows the hide icon and the default state
                // shows the show icon. Order matters: a StateListDrawable uses the first entry
                // whose states match, so the checked entry is added ahead of the default one.
                var drawable = new StateListDrawable();
                drawable.AddState(CheckedState, hideIconDrawable);
                drawable.AddState(DefaultState, showIconDrawable);
                Control.PasswordVisibilityIcon = drawable;
                UpdatePasswordIconVisibility();

            });
        }

        void UpdatePasswordIconVisibility() {
            Control.PasswordIconVisibility = Element.PasswordIconVisibility.ToAndroid();
            // Showing or hiding the icon changes the native control's size, so the element is told
            // to re-measure.
            Element.PlatformSizeChanged();
        }

        void UpdatePasswordIconColor() {
            Control.PasswordIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, PasswordEdit.PasswordIconColorProperty);
        }

        void UpdateAutofillHints() {
            // SetAutofillHints and ImportantForAutofill exist only from Android 8.0 (API level O).
            // On older versions, or before the native control exists, this method does nothing.
            if(Control == null || (int)global::Android.OS.Build.VERSION.SdkInt < (int)global::Android.OS.BuildVersionCodes.O)
                return;
            var autofillHint = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(autofillHint);
            // A null or empty hint marks the view as not important for autofill, so the autofill
            // service skips it; any other hint marks it important.
            Control.ImportantForAutofill = string.IsNullOrEmpty(autofillHint) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
    }
}
