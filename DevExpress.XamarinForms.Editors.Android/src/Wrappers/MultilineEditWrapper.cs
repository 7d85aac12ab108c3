/*
 * Bridges a Forms MultilineEdit element and the native Android multi-line editor, building on the
 * shared text-edit wrapper. It adds min/max line counts and autofill hints, and always adds the
 * multi-line flag to the keyboard input type. Text is aligned to the top, and IME actions of None
 * or ImeNull are reported as unhandled instead of going to the base handler.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms.Platform.Android;    
using Xamarin.Forms;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class MultilineEditWrapper : TextEditBaseWrapper<MultilineEdit, DevExpress.Xamarin.Android.Editors.MultilineEdit, IEditController> {
        protected override global::Android.Views.InputMethods.ImeAction DefaultImeOptions {
            get {
                // Masks the input type down to its class. Plain text gets no IME action; every
                // other class, such as number or phone, gets Done.
                if((Control.InputType & global::Android.Text.InputTypes.MaskClass) == global::Android.Text.InputTypes.ClassText)
                    return global::Android.Views.InputMethods.ImeAction.None;
                else
                    return global::Android.Views.InputMethods.ImeAction.Done;
            }
        }

        public override DevExpress.Xamarin.Android.Editors.MultilineEdit CreateNativeView() {
            return new Xamarin.Android.Editors.MultilineEdit(Context);
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(MultilineEdit.MinLineCount):
                    UpdateMinLineCount();
                    break;
                case nameof(MultilineEdit.MaxLineCount):
                    UpdateMaxLineCount();
                    break;
                case nameof(MultilineEdit.AutofillContentType):
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateMinLineCount();
            UpdateMaxLineCount();
            if(Element.IsSet(MultilineEdit.AutofillContentTypeProperty))
                UpdateAutofillHints();
        }
        protected override void UpdateHorizontalTextAlignment() {
            // Vertical gravity is fixed to Top so text starts at the top of the box. An unset
            // horizontal alignment falls back to the enum's default value.
            this.Control.TextGravity = AlignmentHelper.ToDroidTextGravity(Element.TextHorizontalAlignment.GetValueOrDefault(), global::Android.Views.GravityFlags.Top);
        }
        void UpdateMinLineCount() {
            this.Control.MinLineCount = Element.MinLineCount;
        }
        void UpdateMaxLineCount() {
            this.Control.MaxLineCount = Element.MaxLineCount;
        }
        void UpdateAutofillHints() {
            if(Control == null)
                return;
            // Autofill hints need Android 8.0 (API level O); on older versions this method does
            // nothing.
            if((int)global::Android.OS.Build.VERSION.SdkInt < (int)global::Android.OS.BuildVersionCodes.O)
                return;
            var hints = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(new string[] { hints });
            Control.ImportantForAutofill = string.IsNullOrEmpty(hints) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
        protected override void UpdateKeyboard() {
            // The multi-line flag is added to whatever the keyboard maps to. UpdateReturnType runs
            // afterwards because DefaultImeOptions reads the new InputType.
            Control.InputType = Element.Keyboard.ToInputType() | global::Android.Text.InputTypes.TextFlagMultiLine;
            UpdateReturnType();
        }
        protected override bool HandleOnEditorAction([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId) {
            // None and ImeNull return false without calling the base handler; every other action
            // is delegated to it.
            return actionId != ImeAction.None
                && actionId != ImeAction.ImeNull
                && base.HandleOnEditorAction(actionId);
        }
    }
}
