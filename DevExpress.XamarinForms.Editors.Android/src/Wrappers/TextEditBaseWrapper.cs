/*
 * Keeps a Forms text editor element and the native Android text editor in sync in both directions.
 * Element changes reach the control through UpdateValue and UpdateAll. Native text edits and
 * selection events go back to the element through the controller. Connect attaches these handlers
 * and Disconnect removes them. Three flags coordinate the two directions: one blocks native
 * selection reports from being echoed back into the control, and two keep native reports from
 * overwriting cursor or selection values the element set but that are not applied yet.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DevExpress.Utils;
using DevExpress.XamarinForms.Editors;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Themes;
using DevExpress.XamarinForms.Editors.Wrappers;
using Java.Lang;
using System;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

using static DevExpress.XamarinForms.Editors.Internal.DXElementCompatibilyExtenstion;
using AColor = Android.Graphics.Color;
using static DevExpress.XamarinForms.Editors.Android.ToNativeConvertersShared;
using static DevExpress.XamarinForms.Editors.Android.Constants;
using Android.Graphics.Drawables;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    abstract partial class TextEditBaseWrapper<TEditElement, TEditControl, TController>
        : EditBaseWrapper<TEditElement, TEditControl, TController>
        where TEditElement : TextEditBase, TController
        where TEditControl : DevExpress.Xamarin.Android.Editors.TextEditBase
        where TController : IEditController {

        /// <summary>
        /// A Java-side listener that holds the wrapper. Each native text change is written to the
        /// element's Text and the display text is refreshed.
        /// </summary>
        class OnTextChangedListener : Java.Lang.Object, IOnTextChangedListener {
            readonly TextEditBaseWrapper<TEditElement, TEditControl, TController> wrapper;

            public OnTextChangedListener(TextEditBaseWrapper<TEditElement, TEditControl, TController> wrapper) {
                this.wrapper = wrapper;
            }
            public void OnTextChanged(Xamarin.Android.Editors.TextEditBase edit, ICharSequence text) {
                // A null character sequence becomes null Text rather than an empty string.
                wrapper.Controller.SetValueFromRenderer(TextEditBase.TextProperty, text?.ToString());
                wrapper.SetDisplayTextFromNative();
            }
        }

        /// <summary>
        /// Set in UpdateAll when the element has an explicit CursorPosition and cleared once
        /// UpdateCursorPosition runs. While it is set, native selection reports do not write
        /// CursorPosition.
        /// </summary>
        bool cursorPositionChangePending;
        bool selectionChangePending;
        /// <summary>
        /// True only while OnSelectionChanged writes values back. Property changes raised by those
        /// writes reach UpdateCursorPosition and SetSelection, which then return early instead of
        /// pushing the same selection back.
        /// </summary>
        bool isSelectionSettingFromNative;
        protected override bool RequiresInputModeChange => true;

        public override void Connect() {
            Control.OnTextChangedListener = new OnTextChangedListener(this);
            Control.SelectionChanged += OnSelectionChanged;
            Controller.IconClickedHandlerChanged += IconClickedHandlerChanged;
            Element.SelectionSet += OnSelectionSet;
            base.Connect();
        }

        public override void Disconnect() {
            base.Disconnect();
            Control.SelectionChanged -= OnSelectionChanged;
            Control.OnEditActionListener = null;
            Control.OnTextChangedListener = null;
            Controller.IconClickedHandlerChanged -= IconClickedHandlerChanged;
            Element.SelectionSet -= OnSelectionSet;
        }

        public override void UpdateValue(string property) {
            // The base runs for every property before the text-specific cases. This differs from a
            // default fall-through, so base handling is never skipped here.
            base.UpdateValue(property);
            switch(property) {
                case nameof(TextEditBase.Keyboard):
                    UpdateKeyboard();
                    break;
                case nameof(TextEditBase.MaxCharacterCountOverflowMode):
                    UpdateLimitTextByMaxCharacterCount();
                    break;
                case nameof(TextEditBase.CursorPosition):
                    UpdateCursorPosition();
                    break;
                case nameof(TextEditBase.SelectionStart):
                case nameof(TextEditBase.SelectionLength):
                    UpdateSelection();
                    break;
                case nameof(TextEditBase.Text):
                    UpdateText();
                    break;
                case nameof(TextEditBase.MaxCharacterCount):
                    UpdateMaxCharacterCount();
                    break;
                case nameof(TextEditBase.CharacterCounterIndent):
                    UpdateCharacterCounterIndent();
                    break;
            }
        }

        void UpdateText() {
            // A null Text is shown as an empty string.
            Control.Text = Element.Text == null ? string.Empty : Element.Text;
            Element.PlatformSizeChanged();
        }

        void UpdateMaxCharacterCount() {
            Control.CharactersCount = Element.MaxCharacterCount;
            Element.PlatformSizeChanged();
        }

        void UpdateLimitTextByMaxCharacterCount() {
            Control.LimitTextByCharactersCount = Element.MaxCharacterCountOverflowMode == OverflowMode.LimitInput;
        }

        void UpdateCursorPosition() {
            if(isSelectionSettingFromNative) return;
            try {
                if(Element != null && !Element.IsReadOnly) {
                    // Read-only elements never get their cursor moved. With SelectionOnFocus, the
                    // cursor is placed only if the focus request succeeds. The cursor is set as an
                    // empty selection from pos to pos.
                    if(!Element.SelectionOnFocus || Control.RequestFocus()) {
                        int pos = Element.CursorPosition;
                        Control.SetSelection(pos, pos);
                    }
                }
            } finally {
                // The pending flag is cleared whether the cursor was moved or skipped because the
                // editor is read-only or did not get focus.
                cursorPositionChangePending = false;
            }
        }

        void UpdateSelection() {
            try {
                SetSelection(Element.SelectionStart, Element.SelectionLength);
            } finally {
                selectionChangePending = false;
            }
        }

        void UpdateCharacterCounterIndent() {
            Control.SetCharacterCounterStartIndent((float)Element.DefaultThemeStyle.ActualCharacterCounterIndent, ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }

        public override void UpdateAll() {
            base.UpdateAll();
            UpdateText();
            UpdateKeyboard();
            UpdateLimitTextByMaxCharacterCount();
            // While a theme is being applied the update is skipped and the flag stays set, so
            // native selection reports in the meantime do not overwrite the element's value.
            cursorPositionChangePending = Element.IsSet(TextEditBase.CursorPositionProperty);
            if(cursorPositionChangePending && !IsThemeApplyingInProgress)
                UpdateCursorPosition();
            selectionChangePending = Element.IsSet(TextEditBase.SelectionStartProperty) || Element.IsSet(TextEditBase.SelectionLengthProperty);
            if(selectionChangePending && !IsThemeApplyingInProgress)
                UpdateSelection();
            UpdateMaxCharacterCount();
            UpdateCharacterCounterIndent();
        }

        void OnSelectionChanged(object sender, Xamarin.Android.Editors.SelectionChangedEventArgs e) {
            isSelectionSettingFromNative = true;
            try {
                // Native start and end may come reversed. The smaller value is taken as the start
                // and the difference as the length; for example, SelStart 7 and SelEnd 3 give
                // start 3 and length 4.
                int start = e.SelStart < e.SelEnd ? e.SelStart : e.SelEnd;
                if(!cursorPositionChangePending)
                    Controller.SetValueFromRenderer(TextEditBase.CursorPositionProperty, start);
                if(!selectionChangePending) {
                    Controller.SetValueFromRenderer(TextEditBase.SelectionStartProperty, start);
                    Controller.SetValueFromRenderer(TextEditBase.SelectionLengthProperty, e.SelStart < e.SelEnd ? e.SelEnd - e.SelStart : e.SelStart - e.SelEnd);
                }
            } finally {
                isSelectionSettingFromNative = false;
            }
        }

        void OnSelectionSet(object sender, SelectionSetEventArgs e) {
            SetSelection(e.SelectionStart, e.SelectionLength);
        }

        void SetSelection(int start, int length) {
            if(isSelectionSettingFromNative) return;
            // A length of int.MaxValue is sent as end -1 instead of start + length, which would
            // overflow. Otherwise, for example, start 2 and length 5 give end 7.
            int end = length == int.MaxValue ? -1 : start + length;
            // When the control already has this selection, SetSelection is not called again; focus
            // is still requested if SelectionOnFocus is on.
            if(Control.SelectionStart == start && Control.SelectionEnd == end) {
                if(Element.SelectionOnFocus)
                    Control.RequestFocus();
                return;
            }
            if(!Element.IsReadOnly) {
                if(!Element.SelectionOnFocus || Control.RequestFocus())
                    Control.SetSelection(start, end);
            }
        }

        protected virtual void UpdateKeyboard() {
            // Virtual so that derived wrappers can change how the element's Keyboard maps to the
            // native input type.
            Control.InputType = Element.Keyboard.ToInputType();
        }
    }
}
