/*
 * Binds a Xamarin.Forms EditBase element to a native DevExpress Android editor and keeps the
 * native control in step with the element's properties and theme. Setup creates the icon click
 * listeners. Connect then attaches the focus, gesture, edit-action and box-margin listeners,
 * subscribes to the element's icon events, pushes every property through UpdateAll while rendering
 * is suspended, and copies the native display text back to the element. After that, UpdateValue
 * routes single property changes by name to per-property update methods, and a theme change
 * replays UpdateAll. Icon images load asynchronously and are assigned on the main thread.
 * Disconnect unsubscribes from the events and disposes the listeners.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using Com.Devexpress.Editors.Layout;
using DevExpress.XamarinForms.Editors.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// The constraint that TEditElement is both EditBase and TController lets the one Element
    /// instance serve as the view model and as the controller that receives icon clicks, completion
    /// and display text.
    /// </summary>
    internal abstract class EditBaseWrapper<TEditElement, TEditControl, TController> : DXViewWrapper<TEditElement, TEditControl>, IThemeChangingHandler
        where TEditElement : EditBase, TController
        where TEditControl : Xamarin.Android.Editors.EditBase
        where TController : IEditController {
        /// <summary>
        /// These four listeners are created once in Setup and reused on every reconnect of
        /// listeners. The UpdateXxxClickListener methods hand a listener to the native control only
        /// while the element has a handler for that icon.
        /// </summary>
        IconClickedListener startIconClickedListener;
        IconClickedListener endIconClickedListener;
        IconClickedListener errorIconClickedListener;
        IconClickedListener clearIconClickedListener;
        /// <summary>
        /// This listener holds the element and context through weak references, so it does not keep
        /// either of them alive. It is created anew on each Connect.
        /// </summary>
        BoxModeChangedListener boxModeChangedListener;
        SoftInput startingInputMode;
        /// <summary>
        /// A value of 0 means the native default text size has not been captured yet.
        /// UpdateTextFont stores the native size here in pixels the first time a non-default font
        /// is applied, so that switching back to the default font can restore it. Connect resets
        /// the value to 0.
        /// </summary>
        float defaultFontTextSize;
        /// <summary>
        /// Captured together with defaultFontTextSize in UpdateTextFont. UpdateLabelFont also
        /// restores the label typeface from this field, because it captures no typeface of its own.
        /// </summary>
        Typeface defaultTextTypeface;
        /// <summary>
        /// Works like defaultFontTextSize, but for the label. It holds the native LabelTextSize in
        /// pixels, taken just before the first custom label font replaces it.
        /// </summary>
        float defaultLabelFontTextSize;
        /// <summary>
        /// Works like defaultFontTextSize, but for the bottom (help/error) text. It is paired with
        /// defaultBottomTextTypeface.
        /// </summary>
        float defaultBottomFontTextSize;
        Typeface defaultBottomTextTypeface;
        /// <summary>
        /// This is the same object as Element. The generic constraint makes this conversion valid
        /// without a cast.
        /// </summary>
        protected TController Controller => Element;

        /// <summary>
        /// UpdateReturnType uses this when the element's ReturnType is Default. Derived wrappers
        /// can override it to pick a different keyboard action.
        /// </summary>
        protected virtual ImeAction DefaultImeOptions => ImeAction.Done;
        protected virtual bool RequiresInputModeChange => false;
        /// <summary>
        /// This is true only while OnThemeChanged is running UpdateAll. It lets update code tell a
        /// theme re-application apart from a normal property change.
        /// </summary>
        internal bool IsThemeApplyingInProgress { get; set; }

        public override void Setup() {
            base.Setup();

            // These two calls turn off clipping, so child views may draw outside their own bounds
            // and into the control's padding area.
            Control.SetClipChildren(false);
            Control.SetClipToPadding(false);

            // Each lambda reads Controller when the icon is clicked, not when the listener is
            // built. The click therefore goes to whichever element is current at that moment.
            startIconClickedListener = new IconClickedListener(() => Controller.SendStartIconClicked());
            endIconClickedListener = new IconClickedListener(() => Controller.SendEndIconClicked());
            errorIconClickedListener = new IconClickedListener(() => Controller.SendErrorIconClicked());
            clearIconClickedListener = new IconClickedListener(() => Controller.SendClearIconClicked());
        }
        public override void Connect() {
            base.Connect();

            // These wrapper objects forward native callbacks into the virtual methods below, which
            // lets derived wrappers change how focus, gestures and editor actions are handled.
            Control.OnEditActionListener = new OnEditActionListener(this);
            Control.ContainsFocusChangeListener = new OnFocusChangeListener(this);
            Control.EditorGestureListener = new EditorGestureListener(this);
            // Zeroing the captured defaults makes the first font update after this Connect read
            // the native default sizes again, instead of reusing values from an earlier
            // connection.
            defaultFontTextSize = 0;
            defaultBottomFontTextSize = 0;
            defaultLabelFontTextSize = 0;

            Controller.IconClickedHandlerChanged += IconClickedHandlerChanged;

            // The box-margin listener is registered before UpdateAll runs. Any box change made by
            // the initial push is therefore reported through it as well.
            boxModeChangedListener = new BoxModeChangedListener(new WeakReference<EditBase>(Element), new WeakReference<Context>(Control.Context));
            Control.SetOnBoxMarginChangedListener(boxModeChangedListener);

            // UpdateAll sets dozens of native properties. Bracketing the call with
            // Suspend/ResumeRender groups them into one batch instead of a redraw per setter.
            Control.SuspendRender();
            UpdateAll();
            Control.ResumeRender();

            // This subscription happens after the initial push, so icon-property events only cover
            // changes made after Connect. UpdateAll already loaded the current icons.
            Controller.IconPropertyChanged += OnIconPropertyChanged;
            // The native control may format or transform the text. Reading its DisplayText back
            // keeps the element's read-only DisplayText matching what is actually on screen.
            SetDisplayTextFromNative(); 
        }

        public override void Disconnect() {
            base.Disconnect();

            Controller.IconClickedHandlerChanged -= IconClickedHandlerChanged;
            Controller.IconPropertyChanged -= OnIconPropertyChanged;

            Control.OnFocusChangeListener = null;
            Control.EditorGestureListener = null;
            Control.OnEditActionListener = null;
            // These listeners derive from Java.Lang.Object. Disposing them releases their Java
            // peers now rather than waiting for garbage collection. Null-conditional calls are
            // used only for the box-mode and clear-icon listeners.
            startIconClickedListener.Dispose();
            endIconClickedListener.Dispose();
            errorIconClickedListener.Dispose();
            boxModeChangedListener?.Dispose();
            clearIconClickedListener?.Dispose();

        }

        /// <summary>
        /// Each gesture handler returns the element's raise result. EditorGestureListener passes
        /// that bool back to the native gesture detector as the handled flag.
        /// </summary>
        protected virtual bool OnTap() => Element.RaiseTap();
        protected virtual bool OnDoubleTap() => Element.RaiseDoubleTap();
        protected virtual bool OnLongPress() => Element.RaiseLongPress();
        void IThemeChangingHandler.OnThemeChanged() {
            // A theme change can arrive before the control exists or after its Java peer has been
            // released, and IntPtr.Zero marks a released peer. In either case there is nothing to
            // update.
            if (Control == null || Control.Handle == IntPtr.Zero)
                return;
            Control.SuspendRender();

            IsThemeApplyingInProgress = true;
            UpdateAll();
            IsThemeApplyingInProgress = false;

            Control.ResumeRender();
        }
        protected virtual void UpdateHorizontalTextAlignment() {
            // The gravity comes from the theme-resolved alignment and is always combined with
            // vertical centering. The ellipsis side below, however, follows the element's own
            // TextHorizontalAlignment.
            Control.TextGravity = AlignmentHelper.ToDroidTextGravity(Element.DefaultThemeStyle.ActualTextHorizontalAlignment, GravityFlags.CenterVertical);

            switch(Element.TextHorizontalAlignment) {
                case global::Xamarin.Forms.TextAlignment.End:
                    // For End-aligned text, the truncation goes at the start, so the trailing part
                    // of an overlong value stays visible. Start and Center truncate at the end.
                    Control.Ellipsize = global::Android.Text.TextUtils.TruncateAt.Start;
                    break;
                case global::Xamarin.Forms.TextAlignment.Start:
                    Control.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
                    break;
                case global::Xamarin.Forms.TextAlignment.Center:
                    Control.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
                    break;
            }
        }
        protected virtual void UpdateIconsColors() {
            UpdateErrorIconColor();
            UpdateClearIconColor();
            UpdateStartIconColor();
            UpdateEndIconColor();
        }
        /// <summary>
        /// All four icons share the single theme DisabledIconColor. Passing null as the specific
        /// property means no per-icon override is checked.
        /// </summary>
        protected virtual void UpdateDisabledIconsColor() {
            Control.DisabledErrorIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
            Control.DisabledClearIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
            Control.DisabledStartIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
            Control.DisabledEndIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }
        /// <summary>
        /// The per-icon property wins only when it has been set on the element; otherwise the
        /// theme's shared color is used. For example, if StartIconColor is set to Red, the start
        /// icon is red while the others keep the theme IconColor; if it is not set, the start icon
        /// also uses IconColor.
        /// </summary>
        protected global::Android.Graphics.Color GetNativeColor(global::Xamarin.Forms.Color commonColor, BindableProperty specificColorProperty) {
            if(specificColorProperty != null && Element.IsSet(specificColorProperty))
                return ((global::Xamarin.Forms.Color)Element.GetValue(specificColorProperty)).ToAndroidIconColorDX();

            return commonColor.ToAndroidIconColorDX();
        }

        protected void UpdateIconCore(ImageSource icon, Action<global::Android.Graphics.Drawables.Drawable> assignDrawableAction) {
            if(Control == null)
                return;
            // If the drawable is already available, for example from a cache, the returned task is
            // complete. It is then applied synchronously on the caller's thread, with no thread
            // hop.
            Task<global::Android.Graphics.Drawables.Drawable> iconDrawableTask = icon.ToDrawableAsync();
            if(iconDrawableTask.IsCompleted) {
                // A faulted load is ignored, so the native control keeps whatever drawable it had
                // before.
                if(!iconDrawableTask.IsFaulted)
                    assignDrawableAction(iconDrawableTask.Result);
                return;
            }
            // The async lambda runs on a pool thread and is not awaited, so UpdateIconCore returns
            // at once. If the load fails, the await throws inside the detached task and
            // assignDrawableAction is not called.
            Task.Factory.StartNew(async () => {
                var image = await iconDrawableTask;
                Device.BeginInvokeOnMainThread(() => {
                    // By the time the main thread runs this, the wrapper may have been
                    // disconnected or the native view released. The assignment is skipped in that
                    // case.
                    if(Control != null && Control.Handle != IntPtr.Zero)
                        assignDrawableAction(image);
                });

            }).ConfigureAwait(false);
        }
        /// <summary>
        /// This is the two-icon form of UpdateIconCore. It delivers both drawables together, or
        /// neither of them. The synchronous path needs both tasks complete, and a fault in either
        /// one skips the assignment.
        /// </summary>
        protected void UpdateIconCore(ImageSource icon1, ImageSource icon2, Action<global::Android.Graphics.Drawables.Drawable, global::Android.Graphics.Drawables.Drawable> assignDrawableAction) {
            if(Control == null)
                return;
            var icon1DrawableTask = icon1.ToDrawableAsync();
            var icon2DrawableTask = icon2.ToDrawableAsync();
            if(icon1DrawableTask.IsCompleted && icon2DrawableTask.IsCompleted) {
                if(!icon1DrawableTask.IsFaulted && !icon2DrawableTask.IsFaulted)
                    assignDrawableAction(icon1DrawableTask.Result, icon2DrawableTask.Result);
                return;
            }
            // ContinueWhenAll runs once both tasks end, whether they succeeded or not; a failed
            // load is skipped so the icons keep their previous drawables.
            Task.Factory.ContinueWhenAll(new Task<global::Android.Graphics.Drawables.Drawable>[] { icon1DrawableTask, icon2DrawableTask }, tasks => {
                if(tasks[0].IsFaulted || tasks[1].IsFaulted)
                    return;
                // The continuation runs on a pool thread, so the assignment is posted to the main
                // thread. There it rechecks that the control is still alive, in the same way as
                // the single-icon form.
                Device.BeginInvokeOnMainThread(() => {
                    if(Control != null && Control.Handle != IntPtr.Zero)
                        assignDrawableAction(tasks[0].Result, tasks[1].Result);
                });
            }).ConfigureAwait(false);
        }

        void UpdateErrorIconColor() {
            // The error icon falls back to the theme's error color, while the other three icons
            // fall back to the shared icon color.
            Control.ErrorIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualErrorColor, EditBase.ErrorIconColorProperty);
        }
        void UpdateClearIconColor() {
            Control.ClearIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, EditBase.ClearIconColorProperty);
        }
        void UpdateStartIconColor() {
            Control.StartIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, EditBase.StartIconColorProperty);
        }
        void UpdateEndIconColor() {
            Control.EndIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, EditBase.EndIconColorProperty);
        }
        void UpdateBoxHeight() {
            // BoxHeight is read straight from the element rather than from the theme style. It is
            // passed in dip, so the native side scales it to the screen density.
            Control.SetBoxHeight((float)Element.BoxHeight, global::Android.Util.ComplexUnitType.Dip);
            // Like the other setters that call PlatformSizeChanged, this change can alter the
            // control's measured size, so the element is notified after the native value is
            // written.
            Element.PlatformSizeChanged();
        }
        void UpdateIsLabelFloating() {
            Control.LabelFloating = Element.IsLabelFloating;
        }
        void UpdateLabelFont(){
            // The label shares the text's font attributes and family but uses its own theme size.
            // A change to TextFontAttributes or TextFontFamily therefore reaches the label too.
            global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.TextFontAttributes, Element.TextFontFamily, Element.DefaultThemeStyle.ActualLabelFontSize);
            // While no custom font has ever been applied, a default font leaves the native label
            // untouched, so the native defaults stay in effect.
            if(font == global::Xamarin.Forms.Font.Default && defaultLabelFontTextSize == 0)
                return;
            if(defaultLabelFontTextSize == 0) {
                // The native size is captured before it is overwritten for the first time. For
                // example, if the native label is 36 px and the theme asks for 12 sp, 36 is stored
                // here and 12 sp is applied. A later return to the default font restores 36 px.
                defaultLabelFontTextSize = Control.LabelTextSize;
            }
            if(font == global::Xamarin.Forms.Font.Default) {
                Control.LabelTypeface = defaultTextTypeface;
                // The stored size is a native pixel value, so it is restored in Px. Custom sizes
                // below are given in Sp.
                Control.SetLabelTextSize(global::Android.Util.ComplexUnitType.Px, defaultLabelFontTextSize);
            }
            else {
                Control.LabelTypeface = font.ConvertToTypeface(Element);
                Control.SetLabelTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
            }
        }
        void UpdateCharacterCasing() {
            Control.CharacterCasing = Element.CharacterCasing.ToAndroid();
        }
        void UpdateReadOnly() {
            Control.ReadOnly = Element.IsReadOnly;
        }
        void UpdateBottomFont() {
            // The bottom text uses its own attributes, family and size, independent of the main
            // text font. Otherwise it follows the same capture-then-restore pattern as
            // UpdateTextFont.
            global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.BottomTextFontAttributes, Element.BottomTextFontFamily, Element.DefaultThemeStyle.ActualBottomTextFontSize);
            if(font == global::Xamarin.Forms.Font.Default && defaultBottomFontTextSize == 0)
                return;
            if(defaultBottomFontTextSize == 0) {
                // The typeface and size are captured together, on the first non-default font only,
                // so a later default font can restore both of them.
                defaultBottomTextTypeface = Control.BottomTextTypeface;
                defaultBottomFontTextSize = Control.BottomTextSize;
            }
            if(font == global::Xamarin.Forms.Font.Default) {
                Control.BottomTextTypeface = defaultBottomTextTypeface;
                Control.SetBottomTextSize(global::Android.Util.ComplexUnitType.Px, defaultBottomFontTextSize);
            }
            else {
                Control.BottomTextTypeface = font.ConvertToTypeface(Element);
                Control.SetBottomTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
            }

            Element.PlatformSizeChanged();
        }
        void UpdateTextFont() {
            // Same pattern as UpdateLabelFont. Nothing changes until a custom font first appears;
            // after that, a default font restores the captured native typeface and pixel size.
            global::Xamarin.Forms.Font font = FontBuilder.CreateFont(Element.TextFontAttributes, Element.TextFontFamily, Element.DefaultThemeStyle.ActualTextFontSize);
            if(font == global::Xamarin.Forms.Font.Default && defaultFontTextSize == 0)
                return;
            if(defaultFontTextSize == 0) {
                defaultTextTypeface = Control.TextTypeface;
                defaultFontTextSize = Control.TextSize;
            }
            if(font == global::Xamarin.Forms.Font.Default) {
                Control.TextTypeface = defaultTextTypeface;
                Control.SetTextSize(global::Android.Util.ComplexUnitType.Px, defaultFontTextSize);
            }
            else {
                Control.TextTypeface = font.ConvertToTypeface(Element);
                Control.SetTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
            }

            Element.PlatformSizeChanged();
        }
        void UpdateEndIconVisibility() {
            Control.EndIconVisible = Element.IsEndIconVisible;
            Element.PlatformSizeChanged();
        }
        void UpdateStartIconVisibility() {
            Control.StartIconVisible = Element.IsStartIconVisible;
            Element.PlatformSizeChanged();
        }
        void UpdateErrorIconVisibility() {
            Control.ErrorIconVisible = Element.IsErrorIconVisible;
            Element.PlatformSizeChanged();
        }
        void UpdateReserveBottomTextLine() {
            Control.ReserveBottomTextLine = Element.ReserveBottomTextLine;
            Element.PlatformSizeChanged();
        }
        void UpdateLayoutParams() {
            // Width wraps its content only when the horizontal alignment is not Fill and no
            // positive WidthRequest is given. For example, Start with WidthRequest -1 gives
            // WrapContent, while Start with WidthRequest 200, or any Fill alignment, gives
            // MatchParent.
            var isWidthAutoSize = Element.DefaultThemeStyle.ActualHorizontalOptions.Alignment != LayoutAlignment.Fill && Element.WidthRequest <= 0;
            var width = isWidthAutoSize ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent;
            var isHeightAutoSize = Element.DefaultThemeStyle.ActualVerticalOptions.Alignment != LayoutAlignment.Fill && Element.HeightRequest <= 0;
            var height = isHeightAutoSize ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent;
            // A new LayoutParams is created only when the view has none. Otherwise the existing
            // object's width and height are changed in place.
            if(Control.LayoutParameters == null)
                Control.LayoutParameters = new ViewGroup.LayoutParams(width, height);
            else {
                Control.LayoutParameters.Width = width;
                Control.LayoutParameters.Height = height;
            }
            Element.PlatformSizeChanged();
        }
        void UpdateAllowAnimation() {
            Control.AllowAnimations = Element.AllowAnimation;
        }

        void UpdateLabelText() {
            Control.LabelText = Element.LabelText;
        }
        void UpdatePlaceholderText() {
            Control.Placeholder = Element.PlaceholderText;
            Element.PlatformSizeChanged();
        }
        void UpdateHelpText() {
            Control.HelpText = Element.HelpText;
            Element.PlatformSizeChanged();
        }
        void UpdateErrorText() {
            Control.ErrorText = Element.ErrorText;
            Element.PlatformSizeChanged();
        }
        void UpdateClearIconVisibility() {
            // Clear-icon visibility comes from the theme style's resolved value, not directly from
            // the element property.
            Control.ClearIconVisibility = Element.DefaultThemeStyle.ActualClearIconVisibility.ToAndroid();
            Element.PlatformSizeChanged();
        }
        void UpdateHasError() {
            Control.HasError = Element.HasError;
            Element.PlatformSizeChanged();
        }
        void UpdateMinBoxHeight() {
            Control.SetMinBoxHeight((float)Element.DefaultThemeStyle.ActualBoxMinHeight, global::Android.Util.ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }
        void UpdateMinBoxWidth() {
            Control.SetMinBoxWidth((float)Element.BoxMinWidth, global::Android.Util.ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }
        void UpdateBoxMode() {
            // Rendering is suspended for the whole mode switch, so the border mode and the box
            // settings re-applied after it show up together.
            Control.SuspendRender();
            switch(Element.BoxMode) {
                case BoxMode.Box:
                    Control.BorderMode = Xamarin.Android.Editors.BorderMode.Box;
                    break;
                case BoxMode.Outlined:
                    Control.BorderMode = Xamarin.Android.Editors.BorderMode.BoxOutlined;
                    break;
                default:
                    // Only Box and Outlined are mapped. Any other BoxMode value throws.
                    throw new InvalidEnumArgumentException();
            }
            // After the border mode changes, the padding, background, disabled background and
            // disabled border thickness are written again.
            UpdateBoxPadding();
            UpdateBoxBackgroundColor();
            UpdateDisabledBoxBackgroundColor();
            UpdateDisabledBorderThickness();
            Control.ResumeRender();
            Element.PlatformSizeChanged();
        }
        void UpdateCornerMode(){
            Control.CornerMode = Element.CornerMode.ToAndroid();
        }
        void UpdateCornerRadius() {
            // Each corner is set separately from the theme-resolved radius, in dip.
            var radius = Element.DefaultThemeStyle.ActualCornerRadius;
            Control.SetTopLeftCornerRadius((float)radius.TopLeft, global::Android.Util.ComplexUnitType.Dip);
            Control.SetTopRightCornerRadius((float)radius.TopRight, global::Android.Util.ComplexUnitType.Dip);
            Control.SetBottomLeftCornerRadius((float)radius.BottomLeft, global::Android.Util.ComplexUnitType.Dip);
            Control.SetBottomRightCornerRadius((float)radius.BottomRight, global::Android.Util.ComplexUnitType.Dip);
        }
        void UpdateBoxBackgroundColor() {
            Control.BoxBackgroundColor = Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
        }
        void UpdateTextColor() {
            Control.TextColor = Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        }
        void UpdateLabelColor() {
            Control.LabelColor = Element.DefaultThemeStyle.ActualLabelColor.ToAndroid();
        }
        void UpdatePlaceholderColor() {
            Control.PlaceholderColor = Element.DefaultThemeStyle.ActualPlaceholderColor.ToAndroid();
        }
        void UpdateHelpTextColor() {
            Control.HelpTextColor = Element.DefaultThemeStyle.ActualHelpTextColor.ToAndroid();
        }
        void UpdateErrorColor() {
            Control.ErrorColor = Element.DefaultThemeStyle.ActualErrorColor.ToAndroid();
        }
        void UpdateBorderColor() {
            Control.BorderColor = Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();
        }
        void UpdateFocusedLabelColor() {
            Control.FocusedLabelColor = Element.DefaultThemeStyle.ActualFocusedLabelColor.ToAndroid();
        }
        void UpdateFocusedBorderColor() {
            Control.FocusedBorderColor = Element.DefaultThemeStyle.ActualFocusedBorderColor.ToAndroid();
        }
        void UpdateDisabledBoxBackgroundColor() {
            Control.DisabledBoxBackgroundColor = Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        }
        void UpdateDisabledTextColor() {
            Control.DisabledTextColor = Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        }
        void UpdateDisabledLabelColor() {
            Control.DisabledLabelColor = Element.DefaultThemeStyle.ActualDisabledLabelColor.ToAndroid();
        }
        void UpdateDisabledHelpTextColor() {
            Control.DisabledHelpTextColor = Element.DefaultThemeStyle.ActualDisabledHelpTextColor.ToAndroid();
        }
        void UpdateDisabledBorderColor() {
            Control.DisabledBorderColor = Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();
        }
        void UpdateCursorColor() {
            Control.CursorColor = Element.DefaultThemeStyle.ActualCursorColor.ToAndroid();
        }
        void UpdateBorderThickness() {
            // The normal, focused and disabled thicknesses are separate native settings. Each one
            // comes from its own theme value, in dip.
            Control.SetBorderThickness((float)Element.DefaultThemeStyle.ActualBorderThickness, global::Android.Util.ComplexUnitType.Dip);
        }
        void UpdateFocusedBorderThickness() {
            Control.SetFocusedBorderThickness((float)Element.DefaultThemeStyle.ActualFocusedBorderThickness, global::Android.Util.ComplexUnitType.Dip);
        }
        void UpdateDisabledBorderThickness() {
            Control.SetDisabledBorderThickness((float)Element.DefaultThemeStyle.ActualDisabledBorderThickness, global::Android.Util.ComplexUnitType.Dip);
        }
        void UpdateErrorIcon() {
            // Visibility is re-applied once the drawable is assigned. UpdateAll hides an icon that
            // has a custom image until this callback runs, so if the load fails the icon stays
            // hidden.
            UpdateIconCore(Element.ErrorIcon, (drawable) => {
                Control.ErrorIcon = drawable;
                UpdateErrorIconVisibility();
            });
        }
        void UpdateClearIcon() {
            UpdateIconCore(Element.ClearIcon, (drawable) => {
                Control.ClearIcon = drawable;
                UpdateClearIconVisibility();
            });
        }
        void UpdateStartIcon() {
            UpdateIconCore(Element.StartIcon, (drawable) => {
                Control.StartIcon = drawable;
                UpdateStartIconVisibility();
            });
        }
        void UpdateEndIcon() {
            UpdateIconCore(Element.EndIcon, (drawable) => {
                Control.EndIcon = drawable;
                UpdateEndIconVisibility();
            });
        }
        void UpdateBoxPadding() {
            var padding = Element.DefaultThemeStyle.ActualBoxPadding;
            // A NaN in any side means the padding is not specified, so the native default padding
            // is used. For example, padding (8, 4, 8, 4) is applied in dip, but (NaN, 4, 8, 4)
            // resets all four sides.
            if(!double.IsNaN(padding.Left) && !double.IsNaN(padding.Top) && !double.IsNaN(padding.Right) && !double.IsNaN(padding.Bottom))
                Control.SetBoxPadding(global::Android.Util.ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
            else
                Control.ResetBoxPadding();
            Element.PlatformSizeChanged();
        }
        void UpdateBottomTextTopIndent() {
            Control.SetBottomTextTopIndent((float)Element.DefaultThemeStyle.ActualBottomTextTopIndent, global::Android.Util.ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }
        void UpdateIconVerticalAlignment() {
            // The start and end icons always share the element's single vertical alignment.
            Control.StartIconVerticalGravity = AlignmentHelper.ToGravity(Element.IconVerticalAlignment);
            Control.EndIconVerticalGravity = AlignmentHelper.ToGravity(Element.IconVerticalAlignment);
        }
        void UpdateIconIndent() {
            Control.SetIconIndent((float)Element.DefaultThemeStyle.ActualIconIndent, global::Android.Util.ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }
        void UpdateIconSpacing() {
            Control.SetIconSpacing((float)Element.DefaultThemeStyle.ActualIconSpacing, global::Android.Util.ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }
        protected void UpdateReturnType() {
            var returnType = Element.ReturnType;
            // Default defers to the wrapper's DefaultImeOptions, which is Done unless overridden.
            // Every other ReturnType is mapped directly to an Android IME action.
            if(returnType == ReturnType.Default) {
                Control.ImeActionOptions = DefaultImeOptions;
                return;
            }
            Control.ImeActionOptions = returnType.ToAndroidImeAction();
        }

        void UpdateStartIconClickListener() {
            // With no handler on the element, null is passed, so the native icon gets no click
            // listener.
            global::Android.Views.View.IOnClickListener listener = Controller.HasStartIconClickedHandler ? startIconClickedListener : null;
            Control.SetStartIconClickedListener(listener);
        }
        void UpdateEndIconClickListener() {
            global::Android.Views.View.IOnClickListener listener = Controller.HasEndIconClickedHandler ? endIconClickedListener : null;
            Control.SetEndIconClickedListener(listener);
        }
        void UpdateClearIconClickListener() {
            // The clear icon takes an OnClickHandledListener rather than a plain View click
            // listener, which is why its field type differs from the other icons.
            Xamarin.Android.Editors.OnClickHandledListener listener = Controller.HasClearIconClickedHandler ? clearIconClickedListener : null;
            Control.SetClearIconClickedListener(listener);
        }

        /// <summary>
        /// Property changes arrive as name strings, and these must match exactly. Any name not
        /// listed here falls through to the base wrapper.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case "VerticalOptions":
                case "HorizontalOptions":
                case "WidthRequest":
                case "HeightRequest":
                    UpdateLayoutParams();
                    break;
                case "AllowAnimation":
                    UpdateAllowAnimation();
                    break;
                case "HasError":
                    UpdateHasError();
                    break;
                case "IsLabelFloating":
                    UpdateIsLabelFloating();
                    break;
                case "IsStartIconVisible":
                    UpdateStartIconVisibility();
                    break;
                case "IsEndIconVisible":
                    UpdateEndIconVisibility();
                    break;
                case "IsErrorIconVisible":
                    UpdateErrorIconVisibility();
                    break;
                case "ClearIconVisibility":
                    UpdateClearIconVisibility();
                    break;
                case "ReturnType":
                    UpdateReturnType();
                    break;
                case "StartIconCommand":
                    UpdateStartIconClickListener();
                    break;
                case "EndIconCommand":
                    UpdateEndIconClickListener();
                    break;
                case "ClearIconCommand":
                    UpdateClearIconClickListener();
                    break;
                case "LabelText":
                    UpdateLabelText();
                    break;
                case "PlaceholderText":
                    UpdatePlaceholderText();
                    break;
                case "HelpText":
                    UpdateHelpText();
                    break;
                case "ErrorText":
                    UpdateErrorText();
                    break;
                case "StartIcon":
                    UpdateStartIcon();
                    break;
                case "EndIcon":
                    UpdateEndIcon();
                    break;
                case "ErrorIcon":
                    UpdateErrorIcon();
                    break;
                case "ClearIcon":
                    UpdateClearIcon();
                    break;
                case "BoxHeight":
                    UpdateBoxHeight();
                    break;
                case "BoxMinHeight":
                    UpdateMinBoxHeight();
                    break;
                case "BoxMinWidth":
                    UpdateMinBoxWidth();
                    break;
                case "BoxPadding":
                    UpdateBoxPadding();
                    break;
                case "IconIndent":
                    UpdateIconIndent();
                    break;
                case "IconSpacing":
                    UpdateIconSpacing();
                    break;
                case "BottomTextTopIndent":
                    UpdateBottomTextTopIndent();
                    break;
                case "IconVerticalAlignment":
                    UpdateIconVerticalAlignment();
                    break;
                case "TextHorizontalAlignment":
                    UpdateHorizontalTextAlignment();
                    break;
                case "ReserveBottomTextLine":
                    UpdateReserveBottomTextLine();
                    break;
                case "BoxMode":
                    UpdateBoxMode();
                    break;
                case "CornerMode":
                    UpdateCornerMode();
                    break;
                case "TextFontSize":
                    UpdateTextFont();
                    break;
                case "LabelFontSize":
                    UpdateLabelFont();
                    break;
                case "CharacterCasing":
                    UpdateCharacterCasing();
                    break;
                case "IsReadOnly":
                    UpdateReadOnly();
                    break;
                case "TextFontAttributes":
                // The label font is built from the text font's attributes and family, so changing
                // either one rebuilds both fonts.
                case "TextFontFamily":
                    UpdateTextFont();
                    UpdateLabelFont();
                    break;
                case "BottomTextFontAttributes":
                case "BottomTextFontSize":
                case "BottomTextFontFamily":
                    UpdateBottomFont();
                    break;
                case "CornerRadius":
                    UpdateCornerRadius();
                    break;
                case "BackgroundColor":
                    UpdateBoxBackgroundColor();
                    break;
                case "TextColor":
                    UpdateTextColor();
                    break;
                case "LabelColor":
                    UpdateLabelColor();
                    break;
                case "PlaceholderColor":
                    UpdatePlaceholderColor();
                    break;
                case "HelpTextColor":
                    UpdateHelpTextColor();
                    break;
                case "BorderColor":
                    UpdateBorderColor();
                    break;
                case "ErrorColor":
                    // The error icon uses ErrorColor as its fallback, so its color is refreshed
                    // together with the error text color.
                    UpdateErrorColor();
                    UpdateErrorIconColor();
                    break;
                case "IconColor":
                    UpdateIconsColors();
                    break;
                case "DisabledIconColor":
                    UpdateDisabledIconsColor();
                    break;
                case "ErrorIconColor":
                    UpdateErrorIconColor();
                    break;
                case "ClearIconColor":
                    UpdateClearIconColor();
                    break;
                case "StartIconColor":
                    UpdateStartIconColor();
                    break;
                case "EndIconColor":
                    UpdateEndIconColor();
                    break;
                case "FocusedLabelColor":
                    UpdateFocusedLabelColor();
                    break;
                case "FocusedBorderColor":
                    UpdateFocusedBorderColor();
                    break;
                case "DisabledBackgroundColor":
                    UpdateDisabledBoxBackgroundColor();
                    break;
                case "DisabledTextColor":
                    UpdateDisabledTextColor();
                    break;
                case "DisabledLabelColor":
                    UpdateDisabledLabelColor();
                    break;
                case "DisabledHelpTextColor":
                    UpdateDisabledHelpTextColor();
                    break;
                case "DisabledBorderColor":
                    UpdateDisabledBorderColor();
                    break;
                case "BorderThickness":
                    UpdateBorderThickness();
                    break;
                case "FocusedBorderThickness":
                    UpdateFocusedBorderThickness();
                    break;
                case "DisabledBorderThickness":
                    UpdateDisabledBorderThickness();
                    break;
                case "CursorColor":
                    UpdateCursorColor();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        /// <summary>
        /// Pushes every property to the native control. Connect and OnThemeChanged call it with
        /// rendering suspended. UpdateTextFont must run before UpdateLabelFont, because the label
        /// restores its typeface from the one that UpdateTextFont captures.
        /// </summary>
        public override void UpdateAll(){
            UpdateLayoutParams();
            UpdateBoxBackgroundColor();
            UpdateAllowAnimation();
            UpdateHasError();
            UpdateIsLabelFloating();
            UpdateReturnType();
            UpdateCharacterCasing();
            UpdateReadOnly();
            // An icon with a custom image is hidden until its drawable has loaded. The icon update
            // below re-applies visibility once the drawable is assigned. An icon without a custom
            // image takes the element's visibility at once.
            if(Element.StartIcon != null)
                Control.StartIconVisible = false;
            else
                UpdateStartIconVisibility();
            if(Element.EndIcon != null)
                Control.EndIconVisible = false;
            else
                UpdateEndIconVisibility();
            if(Element.ErrorIcon != null)
                Control.ErrorIconVisible = false;
            else
                UpdateErrorIconVisibility();
            // The clear icon has a three-state visibility, so it is hidden with Never instead of
            // false.
            if(Element.ClearIcon != null)
                Control.ClearIconVisibility = Xamarin.Android.Editors.IconVisibility.Never;
            else
                UpdateClearIconVisibility();
            UpdateStartIcon();
            UpdateEndIcon();
            UpdateErrorIcon();
            UpdateClearIcon();
            UpdateLabelText();
            UpdatePlaceholderText();
            UpdateHelpText();
            UpdateErrorText();
            UpdateBoxMode();
            UpdateCornerMode();
            UpdateMinBoxHeight();
            UpdateMinBoxWidth();
            UpdateBoxHeight();
            UpdateBoxPadding();
            UpdateIconIndent();
            UpdateIconSpacing();
            UpdateBottomTextTopIndent();
            UpdateIconVerticalAlignment();
            UpdateHorizontalTextAlignment();
            UpdateBorderThickness();
            UpdateFocusedBorderThickness();
            UpdateDisabledBorderThickness();
            UpdateReserveBottomTextLine();
            UpdateTextFont();
            UpdateBottomFont();
            UpdateLabelFont();
            UpdateCornerRadius();
            UpdateBoxBackgroundColor();
            UpdateTextColor();
            UpdateLabelColor();
            UpdatePlaceholderColor();
            UpdateHelpTextColor();
            UpdateErrorColor();
            UpdateBorderColor();
            UpdateIconsColors();
            UpdateDisabledIconsColor();
            UpdateFocusedLabelColor();
            UpdateFocusedBorderColor();
            UpdateDisabledBoxBackgroundColor();
            UpdateDisabledTextColor();
            UpdateDisabledLabelColor();
            UpdateDisabledHelpTextColor();
            UpdateDisabledBorderColor();
            UpdateCursorColor();
            // The click listeners are attached last. They use the instances created in Setup, so
            // Setup must run before the first UpdateAll.
            UpdateStartIconClickListener();
            UpdateEndIconClickListener();
            UpdateClearIconClickListener();
        }

        /// <summary>
        /// A handler being added to or removed from an icon attaches or detaches that icon's native
        /// click listener. IconType.Error changes nothing here.
        /// </summary>
        protected virtual void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
            switch(e.IconType) {
                case IconType.Start:
                    UpdateStartIconClickListener();
                    break;
                case IconType.End:
                    UpdateEndIconClickListener();
                    break;
                case IconType.Error:
                    break;
                case IconType.Clear:
                    UpdateClearIconClickListener();
                    break;
            }
        }
        /// <summary>
        /// This reloads the drawable for the icon whose image changed. The load goes through
        /// UpdateIconCore, so it may finish asynchronously.
        /// </summary>
        protected virtual void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case IconType.Start:
                    UpdateStartIcon();
                    break;
                case IconType.End:
                    UpdateEndIcon();
                    break;
                case IconType.Clear:
                    UpdateClearIcon();
                    break;
                case IconType.Error:
                    UpdateErrorIcon();
                    break;
            }
        }

        /// <summary>
        /// These nested listeners derive from Java.Lang.Object so the native control can call them.
        /// Each one holds the wrapper strongly and forwards to its virtual handlers.
        /// </summary>
        sealed class OnFocusChangeListener : Java.Lang.Object, global::Android.Views.View.IOnFocusChangeListener {
            readonly EditBaseWrapper<TEditElement, TEditControl, TController> wrapper;
            public OnFocusChangeListener(EditBaseWrapper<TEditElement, TEditControl, TController> wrapper) {
                this.wrapper = wrapper;
            }
            public void OnFocusChange(global::Android.Views.View v, bool hasFocus) {
                wrapper.HandlePlatformFocusChange(hasFocus);
            }
        }

        sealed class EditorGestureListener : Java.Lang.Object, IEditorGestureListener {
            readonly EditBaseWrapper<TEditElement, TEditControl, TController> wrapper;
            public EditorGestureListener(EditBaseWrapper<TEditElement, TEditControl, TController> wrapper) {
                this.wrapper = wrapper;
            }
            public bool OnDoubleTap() => wrapper.OnDoubleTap();
            public bool OnLongPress() => wrapper.OnLongPress();
            public bool OnSingleTapUp() => wrapper.OnTap();
        }

        sealed class OnEditActionListener : Java.Lang.Object, IOnEditActionListener {
            readonly EditBaseWrapper<TEditElement, TEditControl, TController> wrapper;
            public OnEditActionListener(EditBaseWrapper<TEditElement, TEditControl, TController> wrapper) {
                this.wrapper = wrapper;
            }
            public bool OnEditorAction([GeneratedEnum] ImeAction actionId) {
                return wrapper.HandleOnEditorAction(actionId);
            }
        }

        protected virtual void HandlePlatformFocusChange(bool hasFocus) {
            // The element's IsFocused is written from the platform side, so it reflects native
            // focus changes such as a tap or keyboard navigation.
            Element.SetValueFromRenderer(VisualElement.IsFocusedProperty, hasFocus);
        }
        protected void SetDisplayTextFromNative() {
            // DisplayText is a read-only bindable property, so it is set through its property key.
            Controller.SetValueFromRenderer(EditBase.DisplayTextPropertyKey, Control.DisplayText);
        }

        protected virtual bool HandleOnEditorAction([GeneratedEnum] ImeAction actionId) {
            // For Next, the code looks for the next focusable view in the whole window. Walking up
            // to the topmost ViewGroup ancestor makes FocusFinder search beyond this editor's
            // immediate container.
            if(actionId == ImeAction.Next) {
                ViewGroup viewParent = (ViewGroup)Control.Parent;
                while(viewParent.Parent is ViewGroup) {
                    viewParent = (ViewGroup)viewParent.Parent;
                }
                // The search starts from the inner editor view, so "forward" means forward from
                // the text field itself.
                global::Android.Views.View nextFocusView = FocusFinder.Instance.FindNextFocus(viewParent, Control.InternalEditor, FocusSearchDirection.Forward);
                if(nextFocusView != null) {
                    nextFocusView.RequestFocus();
                    // The next view gets focus, and the keyboard is hidden if that view does not
                    // take text input. The keyboard stays up when focus moves to another text
                    // field.
                    if(!nextFocusView.OnCheckIsTextEditor())
                        Control.HideKeyboard();
                }
                else {
                    // When there is nothing further to focus, the editor drops focus and hides the
                    // keyboard.
                    Control.ClearFocus();
                    Control.HideKeyboard();
                }
                // Completed is sent for Next as well, and the method returns true. Every other
                // action also hides the keyboard and sends Completed, but returns false to the
                // native listener.
                Controller.SendCompleted();
                return true;
            }
            Control.HideKeyboard();
            Controller.SendCompleted();
            return false;
        }
    }
}
