/*
 * Copies a TextEdit element's display format, mask, prefix and suffix, affix font, colors and
 * indent, and autofill hints onto the native Android TextEdit. UpdateAll pushes all of these after
 * the base class has applied its own properties. UpdateValue sends a single changed property to
 * its update method and passes every other name to the base. Changes to format, mask or
 * placeholder also read the rendered text back into the element. The captured default affix
 * typeface and size are kept between UpdateAffixFont calls and reset on Disconnect, so a newly
 * connected control has its own defaults captured.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Xamarin.Forms;
using Android.Widget;
using Android.Views.InputMethods;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class TextEditWrapper : TextEditBaseWrapper<TextEdit, DevExpress.Xamarin.Android.Editors.TextEdit, IEditController> {
        /// <summary>
        /// This holds the native affix size in pixels, captured just before the first custom affix
        /// font is applied. Zero means nothing has been captured yet, and defaultAffixTextTypeface
        /// only has meaning while this is nonzero.
        /// </summary>
        float defaultAffixFontTextSize;
        Typeface defaultAffixTextTypeface;
        public override Xamarin.Android.Editors.TextEdit CreateNativeView() {
            return new Xamarin.Android.Editors.TextEdit(Context);
        }        
        public override void Disconnect() {
            base.Disconnect();
            // Zero marks the default affix font as not captured, so it is captured again from the
            // next control.
            defaultAffixFontTextSize = 0;
        }
        /// <summary>
        /// Autofill hints are pushed only when set explicitly, so a default content type never
        /// changes the native autofill state when the control is created.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateDisplayFormat();
            UpdateMask();
            UpdateMaskPlaceholderChar();
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
            if(Element.IsSet(TextEdit.AutofillContentTypeProperty))
                UpdateAutofillHints();
        }

        void UpdateMask() {
            Control.Mask = Element.Mask;
        }

        void UpdateMaskPlaceholderChar() {
            Control.MaskPlaceholderChar = Element.MaskPlaceholderChar;
        }

        void UpdateDisplayFormat() {
            // The display text provider is created once and reused for later format changes.
            if(this.Control.DisplayTextFormatter == null)
                this.Control.DisplayTextFormatter = new DevExpress.XamarinForms.Editors.Android.DisplayTextProvider();
            // Format is assigned on every call, even when it is null or empty, and the native
            // control formats through the provider attached above.
            this.Control.Format = Element.DisplayFormat;
        }
        /// <summary>
        /// Example: a first call with Bold attributes captures the native typeface and pixel size,
        /// then applies the bold typeface at the font's size in sp. A later switch back to the
        /// default font restores the captured typeface and pixel size.
        /// </summary>
        void UpdateAffixFont() {
            Font font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
            // While the font stays default and nothing has been captured, the native affix font is
            // left untouched.
            if(font == Font.Default && defaultAffixFontTextSize == 0)
                return;
            // The native default typeface and size are captured before the first custom font so
            // they can be restored later.
            if(defaultAffixFontTextSize == 0) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if(font == Font.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                // The captured size was read in pixels, so it is restored in pixels; custom sizes
                // are in scaled pixels.
                Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
            } else {
                Control.AffixTypeface = font.ConvertToTypeface(Element);
                Control.SetAffixTextSize(ComplexUnitType.Sp, font.GetSize());
            }
            // Affix changes alter the measured width, so the element is told to measure again.
            Element.PlatformSizeChanged();
        }
        /// <summary>
        /// The indent is the theme style's resolved value in dips. This method and the prefix and
        /// suffix updates each call PlatformSizeChanged, because the affixes take up width.
        /// </summary>
        void UpdateAffixIndent() {
            Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }
        void UpdatePrefix() {
            Control.Prefix = Element.Prefix;
            Element.PlatformSizeChanged();
        }
        void UpdateSuffix() {
            Control.Suffix = Element.Suffix;
            Element.PlatformSizeChanged();
        }
        /// <summary>
        /// Both affix colors come from the theme style's resolved values, so they follow theme
        /// defaults when the element leaves them unset.
        /// </summary>
        void UpdateAffixColor() {
            Control.AffixColor = Element.DefaultThemeStyle.ActualAffixColor.ToAndroid();
        }
        void UpdateDisabledAffixColor() {
            Control.DisabledAffixColor = Element.DefaultThemeStyle.ActualDisabledAffixColor.ToAndroid();
        }
        /// <summary>
        /// A null Control ends the method early. On API 26 and later a single hint string is set,
        /// and an empty hint marks the view as not important for autofill.
        /// </summary>
        void UpdateAutofillHints() {
            if(Control == null)
                return;
            if((int)global::Android.OS.Build.VERSION.SdkInt < (int)global::Android.OS.BuildVersionCodes.O)
                return;
            var hints = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(new string[] { hints });
            Control.ImportantForAutofill = string.IsNullOrEmpty(hints) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(TextEdit.DisplayFormat):
                    UpdateDisplayFormat();
                    // Format, mask and placeholder changes alter the shown text, so it is read
                    // back from the native control.
                    SetDisplayTextFromNative();
                    break;
                case nameof(TextEdit.Mask):
                    UpdateMask();
                    SetDisplayTextFromNative();
                    break;
                case nameof(TextEdit.MaskPlaceholderChar):
                    UpdateMaskPlaceholderChar();
                    SetDisplayTextFromNative();
                    break;
                case nameof(TextEdit.Prefix):
                    UpdatePrefix();
                    break;
                case nameof(TextEdit.Suffix):
                    UpdateSuffix();
                    break;
                case nameof(TextEdit.AffixIndent):
                    UpdateAffixIndent();
                    break;
                // The three affix font properties all rebuild the whole font, because a
                // FontBuilder font combines attributes, family and size.
                case nameof(TextEdit.AffixFontAttributes):
                case nameof(TextEdit.AffixFontSize):
                case nameof(TextEdit.AffixFontFamily):
                    UpdateAffixFont();
                    break;
                case nameof(TextEdit.AffixColor):
                    UpdateAffixColor();
                    break;
                case nameof(TextEdit.DisabledAffixColor):
                    UpdateDisabledAffixColor();
                    break;
                case nameof(TextEdit.AutofillContentType):
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
    }
}
