/*
 * Bridges a Xamarin.Forms AutoCompleteEdit element to its native Android auto-complete control,
 * pushing element properties to the control and reporting native text, selection, drop-down and
 * submit events back through the controller. Connect subscribes to the control's and element's
 * events and Disconnect removes the same set, so the two must be called as a pair around the
 * wrapper's use. UpdateValue routes a single changed property to its Update method, while
 * UpdateAll applies all of them in one pass. A shared locker keeps the native-to-element writes
 * and the element-to-native updates from echoing each other. Two pending flags stop the control's
 * early selection events from overwriting a cursor or selection set on the element before it is
 * applied.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android.Utils;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using System;
using System.Collections.Specialized;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ACtl = DevExpress.Xamarin.Android.Editors.AutoCompleteEdit;
using AOwnerWrapper = DevExpress.XamarinForms.Editors.Wrappers.AutoCompleateCollectionViewOwnerWrapper;
using IFormatterWrapper = DevExpress.XamarinForms.Editors.Wrappers.ItemFormatterWrapper;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class AutoCompleteEditWrapper : ItemsEditBaseWrapper<AutoCompleteEdit, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit, IAutoCompleteEditController> {
        /// <summary>
        /// Native handlers write to the element inside this locker, and UpdateText,
        /// UpdateCursorPosition and UpdateSelection run only when it is free, so a value the
        /// control just reported is not pushed straight back to it.
        /// </summary>
        Locker locker = new Locker();

        /// <summary>
        /// Affix font defaults read from the control the first time a custom affix font is applied;
        /// a size of 0 marks that nothing has been cached yet.
        /// </summary>
        float defaultAffixFontTextSize;
        global::Android.Graphics.Typeface defaultAffixTextTypeface;

        /// <summary>
        /// Set by UpdateAll when the element has an explicit cursor position or selection, and
        /// cleared once it has been applied; while set, OnControlSelectionChanged does not write
        /// that value back to the element.
        /// </summary>
        bool cursorPositionChangePending;
        bool selectionChangePending;

        protected override bool RequiresInputModeChange {
            get { return true; }
        }
        /// <summary>
        /// The soft keyboard's action key is Search unless the base class applies other IME
        /// options.
        /// </summary>
        protected override ImeAction DefaultImeOptions {
            get { return ImeAction.Search; }
        }

        public override DevExpress.Xamarin.Android.Editors.AutoCompleteEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.AutoCompleteEdit(this.Context);
        }
        /// <summary>
        /// Subscriptions made here must match the removals in Disconnect one for one, or handlers
        /// would keep the element and control alive and fire after detach.
        /// </summary>
        public override void Connect() {
            base.Connect();
            this.Control.Formatter = new IFormatterWrapper(Element.ItemFormatter);
            this.Control.TextChanged += OnControlTextChanged;
            Control.SelectionChanged += OnControlSelectionChanged;
            this.Control.DropDownStateChanged += OnControlDropDownStateChanged;
            this.Control.SuggestionChosen += OnControlSuggestionChosen;
            this.Control.QuerySubmitted += OnControlQuerySubmitted;
            Element.CollectionWrapper.CollectionChanged += OnCollectionChanged;
            // Gives the native control an owner built from the element and context so it can get
            // its suggestion views; Disconnect sets it back to null.
            Control.CollectionViewOwner = new AOwnerWrapper(Element, Context);
            Element.SuggestedItemChanged += OnElementCommitSuggetion;
        }
        public override void Disconnect() {
            base.Disconnect();
            this.Control.TextChanged -= OnControlTextChanged;
            this.Control.SuggestionChosen -= OnControlSuggestionChosen;
            this.Control.QuerySubmitted -= OnControlQuerySubmitted;
            Control.SelectionChanged -= OnControlSelectionChanged;
            this.Control.DropDownStateChanged -= OnControlDropDownStateChanged;
            Element.CollectionWrapper.CollectionChanged -= OnCollectionChanged;
            Control.CollectionViewOwner = null;
            Element.SuggestedItemChanged -= OnElementCommitSuggetion;
        }
        /// <summary>
        /// When the element reports a new suggested item, the control runs its own
        /// suggestion-chosen handling, which can raise SuggestionChosen and so reach
        /// OnControlSuggestionChosen.
        /// </summary>
        void OnElementCommitSuggetion(object sender, EventArgs e) {
            Control.HandleSuggestionChosen();
        }
        /// <summary>
        /// With automatic loading management (Static progress mode), any change to the suggestion
        /// collection ends the loading state, because new items mean the query has answered.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(Control.ManageLoadingAutomatically) {
                Control.LoadingInProcess = false;
            }
        }
        
        /// <summary>
        /// Grouped cases share one update because that method reads all the grouped properties at
        /// once, e.g. any of the three font properties rebuilds the whole drop-down item font.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(Element.Keyboard): UpdateKeyboard(); break;
                case nameof(Element.Text): UpdateText(); break;
                case nameof(Element.NoSuggestionsText): UpdateNoSuggestionsText(); break;
                case nameof(Element.DropDownBackgroundColor): UpdateDropDownBackgroundColor(); break;
                case nameof(Element.DropDownItemTextColor):
                case nameof(Element.DropDownSelectedItemTextColor): UpdateItemTextTint(); break;
                case nameof(Element.IsLoadingInProgress): UpdateIsLoadingInProcess(); break;
                case nameof(Element.SubmitIcon): UpdateSubmitIcon(); break;
                case nameof(Element.SubmitIconVisibility): UpdateSubmitIconVisibility(); break;
                case nameof(Element.SubmitIconColor): UpdateSubmitIconColor(); break;
                case nameof(Element.WaitIndicatorColor): UpdateWaitIndicatorColor(); break;
                case nameof(Element.CursorPosition): UpdateCursorPosition(); break;
                case nameof(Element.SelectionStart):
                case nameof(Element.SelectionLength): UpdateSelection(); break;
                case nameof(Element.IsDropDownOpen): UpdateIsDropDownOpen(); break;
                case nameof(Element.DropDownItemFontSize):
                case nameof(Element.DropDownItemFontAttributes):
                case nameof(Element.DropDownItemFontFamily): UpdateDropDownItemFont(); break;
                case nameof(Element.DropDownItemPadding): UpdateDropDownItemPadding(); break;
                case nameof(Element.LoadingProgressMode): UpdateLoadingProgressMode(); break;
                case nameof(Element.KeepFocusOnItemSelection): UpdateKeepFocusOnItemSelection(); break;
                case nameof(Element.Prefix):UpdatePrefix();break;
                case nameof(Element.Suffix):UpdateSuffix();break;
                case nameof(Element.AffixIndent):UpdateAffixIndent();break;
                case nameof(Element.AffixFontAttributes):
                case nameof(Element.AffixFontSize):
                case nameof(Element.AffixFontFamily):UpdateAffixFont();break;
                case nameof(Element.AffixColor):UpdateAffixColor();break;
                case nameof(Element.DisabledAffixColor):UpdateDisabledAffixColor();break;
                default:base.UpdateValue(property); break;
            }
        }
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case IconType.Submit:UpdateSubmitIcon(); break;
                default:base.OnIconPropertyChanged(sender, e); break;
            }
        }

        /// <summary>
        /// Applies every element property to a freshly connected control; cursor and selection come
        /// near the end so they are applied after the text they index into.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateKeyboard();
            UpdateText();
            UpdateNoSuggestionsText();
            UpdateAppearance();
            UpdateDropDownBackgroundColor();
            UpdateIsLoadingInProcess();
            UpdateIsDropDownOpen();
            // An explicitly set submit icon is forced to always show; otherwise the element's
            // visibility setting is used.
            if(Element.SubmitIcon != null)
                Control.SubmitIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility.Always;
            else
                UpdateSubmitIconVisibility();
            UpdateSubmitIcon();
            UpdateLoadingProgressMode();
            UpdateKeepFocusOnItemSelection();

            // Only explicitly set values are pushed, so an untouched element does not move the
            // control's caret to a default position.
            this.cursorPositionChangePending = Element.IsSet(AutoCompleteEdit.CursorPositionProperty);
            if(this.cursorPositionChangePending)
                UpdateCursorPosition();

            this.selectionChangePending = Element.IsSet(AutoCompleteEdit.SelectionStartProperty) || Element.IsSet(AutoCompleteEdit.SelectionLengthProperty);
            if(this.selectionChangePending)
                UpdateSelection();

            UpdateWaitIndicatorColor();

            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateSubmitIconColor();
        }

        /// <summary>
        /// Disabled submit icon color comes only from the theme; passing no property means no
        /// element-level override is consulted.
        /// </summary>
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledSubmitIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }
        /// <summary>
        /// Display text is refreshed on every native change, but Text and DisplayText are written
        /// to the element only when no other locked write is running, which avoids re-entering
        /// while UpdateText is setting the control's text.
        /// </summary>
        void OnControlTextChanged(object sender, ACtl.TextChangedEventArgs e) {
            SetDisplayTextFromNative();
            locker.DoLockedActionIfNotLocked(() => {
                Controller.SetValueFromRenderer(AutoCompleteEdit.TextProperty, Control.Text);
                Controller.SetValueFromRenderer(AutoCompleteEdit.DisplayTextPropertyKey, Control.DisplayText);
            });


            // Maps the native reason to the element's: Default stays Default, KeyDown becomes
            // TextInput, SpecialKey becomes User, and any other reason falls back to Default;
            // Default and SpecialKey also clear ChosenSuggestion, while typed keys keep it.
            AutoCompleteEditTextChangeReason reason = AutoCompleteEditTextChangeReason.Default;
            switch(e.Reason) {
                case DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.Default:
                    reason = AutoCompleteEditTextChangeReason.Default;
                    Controller.SetValueFromRenderer(AutoCompleteEdit.ChosenSuggestionPropertyKey, null);
                    break;
                case DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.KeyDown:
                    reason = AutoCompleteEditTextChangeReason.TextInput;
                    break;
                case DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.SpecialKey:
                    reason = AutoCompleteEditTextChangeReason.User;
                    Controller.SetValueFromRenderer(AutoCompleteEdit.ChosenSuggestionPropertyKey, null);
                    break;
                default:
                    break;
            }
            Controller.SendTextChanged(reason);
        }
        void OnControlSelectionChanged(object sender, DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs e) {
            // Native selections may run backwards, so start and end are normalized first: SelStart
            // 7 and SelEnd 3 give start 3 and length 4, while 3 and 7 give the same.
            locker.DoLockedAction(() => {
                int oldCursorPosition = Element.CursorPosition;

                int selectionStart = e.SelStart;
                int selectionEnd = e.SelEnd;
                int selectionLength;

                if(selectionEnd < selectionStart) {
                    selectionLength = selectionStart - selectionEnd;
                    selectionStart = selectionEnd;
                } else {
                    selectionLength = selectionEnd - selectionStart;
                }

                // Each value is written only when it differs from the element's and no pending
                // element value is waiting, so a selection event raised before
                // UpdateCursorPosition or UpdateSelection runs cannot overwrite what the element
                // set.
                if(!this.cursorPositionChangePending && selectionStart != oldCursorPosition)
                    Controller.SetValueFromRenderer(AutoCompleteEdit.CursorPositionProperty, selectionStart);

                if(!this.selectionChangePending && selectionStart != Element.SelectionStart)
                    Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionStartProperty, selectionStart);

                if(!this.selectionChangePending && selectionLength != Element.SelectionLength)
                    Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionLengthProperty, selectionLength);
            });
        }

        void OnControlDropDownStateChanged(object sender, DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs e) {
            locker.DoLockedAction(() => {
                // Reports the drop-down state to the element inside the locker so
                // UpdateIsDropDownOpen is not re-triggered into showing or dismissing again.
                Controller.SetValueFromRenderer(ItemsEditBase.IsDropDownOpenProperty, e.IsDropDownOpened);
            });
        }
        /// <summary>
        /// Unless the element asks to keep focus, choosing a suggestion removes focus from the
        /// inner editor and hides the soft keyboard; if the system service is not an
        /// InputMethodManager the keyboard is left as is.
        /// </summary>
        void OnControlSuggestionChosen(object sender, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs e) {
            if(!Element.KeepFocusOnItemSelection) {
                Control.InternalEditor.ClearFocus();
                if(this.Context.GetSystemService(Context.InputMethodService) is InputMethodManager manager)
                    manager.HideSoftInputFromWindow(Control.WindowToken, HideSoftInputFlags.None);
            }
        }
        void OnControlQuerySubmitted(object sender, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs e) {
            // Null or empty queries are dropped, so the element is told of a submit only when
            // there is text.
            if(e.QueryText == null || string.IsNullOrEmpty(e.QueryText.ToString()))
                return;
            Controller.SendQuerySubmited();
        }

        void UpdateText() {
            locker.DoLockedActionIfNotLocked(() => {
                Control.Text = Element.Text;
            });
        }
        void UpdateNoSuggestionsText() {
            Control.NoSuggestionsText = Element.NoSuggestionsText;
        }
        void UpdateAppearance() {
            UpdateItemTextTint();
            UpdateDropDownItemFont();
            UpdateDropDownItemPadding();
        }
        void UpdateIsLoadingInProcess() {
            ThreadUtils.RunSafe(() => {
                Control.LoadingInProcess = Element.IsLoadingInProgress;
            });
        }
        void UpdateIsDropDownOpen() {
            if(Element.IsDropDownOpen) {
                Control.ShowDropDown();
            } else {
                Control.DismissDropDown();
            }
        }
        /// <summary>
        /// Focus is requested first and the caret moves only if the control accepts it; the pending
        /// flag is cleared in finally even if this throws, but stays set if the locker is busy and
        /// the action is skipped.
        /// </summary>
        void UpdateCursorPosition() {
            this.locker.DoIfNotLocked(() => {
                try {
                    if(Element != null && Control.RequestFocus()) {
                        int cursorPosition = Element.CursorPosition;
                        Control.SetSelection(cursorPosition);
                    }
                } finally {
                    this.cursorPositionChangePending = false;
                }
            });
        }
        void UpdateSelection() {
            this.locker.DoIfNotLocked(() => {
                try {
                    SetSelection(Element.SelectionStart, Element.SelectionLength);
                } finally {
                    this.selectionChangePending = false;
                }
            });
        }
        /// <summary>
        /// A length of int.MaxValue is passed as end -1 instead of being added to start; otherwise
        /// end is start plus length, e.g. start 2 and length 3 give end 5. Read-only editors keep
        /// their selection unchanged.
        /// </summary>
        void SetSelection(int start, int length) {
            int end = length == int.MaxValue ? -1 : start + length;
            if(!Element.IsReadOnly) {
                Control.SetSelection(start, end);
            }
        }

        void UpdateDropDownBackgroundColor() {
            Control.DropDownBackgroundColor = (int)Element.DefaultThemeStyle.ActualDropDownBackgroundColor.ToAndroid();
        }
        void UpdateWaitIndicatorColor() {
            Control.WaitIndicatorColor = (int)Element.DefaultThemeStyle.ActualWaitIndicatorColor.ToAndroid();
        }
        /// <summary>
        /// Android picks the first matching state set, so the activated state must come before the
        /// default one to get the selected-item color; the list is applied to the no-suggestions
        /// text.
        /// </summary>
        void UpdateItemTextTint() {
            ColorStateList itemTextColors = new ColorStateList(new int[][] {
                Constants.ActivatedState,
                Constants.DefaultState }, new [] {
                (int)Element.DefaultThemeStyle.ActualDropDownSelectedItemTextColor.ToAndroid(),
                (int)Element.DefaultThemeStyle.ActualDropDownItemTextColor.ToAndroid()});
            Control.NoSuggestionsTextTint = itemTextColors;
        }
        void UpdateSubmitIcon() {
            UpdateIconCore(Element.SubmitIcon, (drawable) => {
                Control.SubmitIcon = drawable;
                // Visibility is reapplied after the drawable changes because the icon affects the
                // editor's measured size.
                UpdateSubmitIconVisibility();
            });
        }
        void UpdateSubmitIconVisibility() {
            Control.SubmitIconVisibility = Element.SubmitIconVisibility.ToAndroid();
            // Icon visibility changes the control's size, so the element is told to remeasure.
            Element.PlatformSizeChanged();
        }
        void UpdateLoadingProgressMode() {
            // Only Static mode lets the control manage its loading indicator itself, which
            // OnCollectionChanged relies on.
            Control.ManageLoadingAutomatically = Element.LoadingProgressMode == LoadingProgressMode.Static;
        }
        void UpdateDropDownItemFont() {
            Font font = FontBuilder.CreateFont(Element.DropDownItemFontAttributes, Element.DropDownItemFontFamily, Element.DefaultThemeStyle.ActualDropDownItemFontSize);
            // A default font clears the custom size and typeface so the control uses its own;
            // otherwise the typeface and the font size in scaled pixels are applied.
            if(font == Font.Default) {
                Control.NoSuggestionsTextSize = null;
                Control.NoSuggestionsTypeface = null;
                return;
            }
            global::Android.Graphics.Typeface typeface = font.ConvertToTypeface(Element);
            Control.NoSuggestionsTypeface = typeface;
            float textSize = font.GetSize();
            Control.SetNoSuggestionTextSize(global::Android.Util.ComplexUnitType.Sp, textSize);
        }
        void UpdateDropDownItemPadding() {
            // Padding is applied only when the controller reports it as set; otherwise the
            // control's own padding is restored instead of forcing zero.
            if(Controller.IsDropDownItemPaddingSet()) {
                Thickness itemPadding = Element.DropDownItemPadding;
                Control.SetNoSuggestionTextPaddingRelative(global::Android.Util.ComplexUnitType.Dip, (float)itemPadding.Left, (float)itemPadding.Top, (float)itemPadding.Right, (float)itemPadding.Bottom);
            } else {
                Control.ResetNoSuggestionTextPadding();
            }
        }
        void UpdateKeyboard() {
            Control.InputType = Element.Keyboard.ToInputType();
        }
        void UpdateKeepFocusOnItemSelection() {
            Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
        }
        void UpdateSubmitIconColor() {
            Control.SubmitIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, AutoCompleteEdit.SubmitIconColorProperty);
        }
        void UpdateAffixFont() {
            Font font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
            // Nothing is touched while the font is default and no defaults were cached, so a plain
            // editor keeps its native affix style. The first custom font caches the control's
            // typeface and size; a later return to default restores them, with the cached size
            // reapplied in pixel units, while custom sizes use scaled pixels.
            if(font == Font.Default && defaultAffixFontTextSize == 0f)
                return;
            if(defaultAffixFontTextSize == 0f) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if(font == Font.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, defaultAffixFontTextSize);
            } else {
                Control.AffixTypeface = font.ConvertToTypeface(Element);
                Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
            }
            // Affix font, indent, prefix and suffix all change the text layout width, so each
            // update asks the element to remeasure.
            Element.PlatformSizeChanged();
        }
        void UpdateAffixIndent() {
            Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, global::Android.Util.ComplexUnitType.Dip);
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
        void UpdateAffixColor() {
            Control.AffixColor = (int)Element.DefaultThemeStyle.ActualAffixColor.ToAndroid();
        }
        void UpdateDisabledAffixColor() {
            Control.DisabledAffixColor = (int)Element.DefaultThemeStyle.ActualDisabledAffixColor.ToAndroid();
        }

        /// <summary>
        /// A custom editor is bound to the currently chosen suggestion, which is null once the text
        /// changes for a Default or SpecialKey reason.
        /// </summary>
        protected override object GetBindingContextForCustomEditor() {
            return Element.ChosenSuggestion;
        }
        /// <summary>
        /// A new item template can change how items look, so item text tint, font and padding are
        /// reapplied.
        /// </summary>
        protected override void OnItemTemplateChanged() {
            base.OnItemTemplateChanged();
            UpdateAppearance();
        }
    }
}
