/*
 * Binds a Xamarin.Forms Chip element to a native Android Chip view by copying values from the
 * element onto the native control. Most values are read from the element's DefaultThemeStyle.
 * CreateNativeView builds the native view and Setup turns off its clipping. Connect subscribes to
 * icon-change events and pushes every property through AssignProperties, which UpdateAll also
 * calls. After that, UpdateValue routes each changed property name to its matching Assign method,
 * and image sources are converted off the main thread and applied back on it.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ViewGroup = Android.Views.ViewGroup;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    using FormsView = Chip;

    /// <summary>
    /// Maps every chip property to a native setter. Sizes go through ContextUtils.DXToPixels, and
    /// colors are cast to int after ToAndroid or ToAndroidIconColorDX.
    /// </summary>
    class ChipWrapper : DXViewWrapper<FormsView, DevExpress.Xamarin.Android.Editors.Chip> {
        /// <summary>
        /// Typeface the native control had before any custom font was applied. AssignFontSettings
        /// captures it together with defaultLabelTextSize so that returning to the default font can
        /// restore it.
        /// </summary>
        Typeface defaultLabelTypeface;
        /// <summary>
        /// Zero means the native defaults have not been captured yet. AssignFontSettings uses this
        /// value both as that flag and as the saved size.
        /// </summary>
        float defaultLabelTextSize;

        /// <summary>
        /// The action object is built around the Forms element and set in the initializer, so the
        /// native chip has it before the view is returned to the wrapper.
        /// </summary>
        public override DevExpress.Xamarin.Android.Editors.Chip CreateNativeView() {
            var chipAction = new ChipActionImplementation(Element);
            return new DevExpress.Xamarin.Android.Editors.Chip(Context) {
                ChipAction = chipAction
            };
        }
        /// <summary>
        /// The base connection runs first, then the icon subscription. AssignProperties comes last
        /// so the native view starts out matching every current element value.
        /// </summary>
        public override void Connect() {
            base.Connect();
            Element.IconPropertyChanged += OnIconPropertyChanged;
            AssignProperties();
        }
        /// <summary>
        /// Removing the handler here stops the element's event from calling into this wrapper, and
        /// from holding a reference to it, after disconnection.
        /// </summary>
        public override void Disconnect() {
            base.Disconnect();
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }
        /// <summary>
        /// With clipping off, anything the native chip draws in its padding area or outside a
        /// child's bounds is not cut off.
        /// </summary>
        public override void Setup() {
            base.Setup();
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }
        /// <summary>
        /// Reloads only the icon slot named by the event. An IconType value other than the three
        /// listed is ignored.
        /// </summary>
        void OnIconPropertyChanged(object sender, Chip.IconPropertyChangedEventArgs<Chip.IconType> e) {
            switch(e.IconType) {
                case Chip.IconType.Icon:
                AssignIcon();
                break;
                case Chip.IconType.CheckIcon:
                AssignCheckIcon();
                break;
                case Chip.IconType.RemoveIcon:
                AssignRemoveIcon();
                break;
            }
        }
        /// <summary>
        /// Handles one changed property by name and reassigns only what that property affects.
        /// Icon, RemoveIcon and CheckIcon are reloaded here as well as through
        /// OnIconPropertyChanged, so one change can reach both paths.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(FormsView.Text):
                AssignText();
                break;
                // The three font properties share a case because AssignFontSettings rebuilds the
                // whole font from all three values at once.
                case nameof(FormsView.FontAttributes):
                case nameof(FormsView.FontFamily):
                case nameof(FormsView.FontSize):
                AssignFontSettings();
                break;
                // IsVisible does not set anything on the control here. It only triggers a new
                // layout pass through UpdateVisibility.
                case nameof(FormsView.IsVisible):
                UpdateVisibility();
                break;
                case nameof(FormsView.BackgroundColor):
                AssignBackgroundColor();
                break;
                case nameof(FormsView.PressedBackgroundColor):
                AssignPressedBackgroundColor();
                break;
                case nameof(FormsView.DisabledBackgroundColor):
                AssignDisabledBackgroundColor();
                break;
                case nameof(FormsView.SelectedBackgroundColor):
                AssignSelectedBackgroundColor();
                break;
                case nameof(FormsView.SelectedDisabledBackgroundColor):
                AssignSelectedDisabledBackgroundColor();
                break;
                case nameof(FormsView.TextColor):
                AssignTextColor();
                break;
                case nameof(FormsView.PressedTextColor):
                AssignPressedTextColor();
                break;
                case nameof(FormsView.DisabledTextColor):
                AssignDisabledTextColor();
                break;
                case nameof(FormsView.SelectedTextColor):
                AssignSelectedTextColor();
                break;
                case nameof(FormsView.SelectedDisabledTextColor):
                AssignSelectedDisabledTextColor();
                break;
                case nameof(FormsView.BorderColor):
                AssignBorderColor();
                break;
                case nameof(FormsView.PressedBorderColor):
                AssignPressedBorderColor();
                break;
                case nameof(FormsView.DisabledBorderColor):
                AssignDisabledBorderColor();
                break;
                case nameof(FormsView.SelectedBorderColor):
                AssignSelectedBorderColor();
                break;
                case nameof(FormsView.SelectedDisabledBorderColor):
                AssignSelectedDisabledBorderColor();
                break;
                case nameof(FormsView.IconColor):
                AssignIconColor();
                break;
                case nameof(FormsView.DisabledIconColor):
                AssignDisabledIconColor();
                break;
                case nameof(FormsView.PressedIconColor):
                AssignPressedIconColor();
                break;
                case nameof(FormsView.SelectedIconColor):
                AssignSelectedIconColor();
                break;
                case nameof(FormsView.SelectedDisabledIconColor):
                AssignSelectedDisabledIconColor();
                break;
                case nameof(FormsView.CheckIconColor):
                AssignCheckIconColor();
                break;
                case nameof(FormsView.DisabledCheckIconColor):
                AssignDisabledCheckIconColor();
                break;
                case nameof(FormsView.PressedCheckIconColor):
                AssignPressedCheckIconColor();
                break;
                case nameof(FormsView.RemoveIconColor):
                AssignRemoveIconColor();
                break;
                case nameof(FormsView.DisabledRemoveIconColor):
                AssignDisabledRemoveIconColor();
                break;
                case nameof(FormsView.PressedRemoveIconColor):
                AssignPressedRemoveIconColor();
                break;
                case nameof(FormsView.SelectedRemoveIconColor):
                AssignSelectedRemoveIconColor();
                break;
                case nameof(FormsView.SelectedDisabledRemoveIconColor):
                AssignSelectedDisabledRemoveIconColor();
                break;
                case nameof(FormsView.BorderThickness):
                AssignBorderThickness();
                break;
                case nameof(FormsView.CornerRadius):
                AssignCornerRadius();
                break;
                case nameof(FormsView.UseRippleEffect):
                AssignUseRippleEffect();
                break;
                case nameof(FormsView.Padding):
                AssignPadding();
                break;
                // A Content change builds a fresh renderer for the new view each time; see
                // AssignContent.
                case nameof(FormsView.Content):
                AssignContent();
                break;
                case nameof(FormsView.IconIndent):
                AssignIconIndent();
                break;
                case nameof(FormsView.Icon):
                AssignIcon();
                break;
                case nameof(FormsView.RemoveIcon):
                AssignRemoveIcon();
                break;
                case nameof(FormsView.CheckIcon):
                AssignCheckIcon();
                break;
                case nameof(FormsView.IsSelected):
                AssignIsSelected();
                break;
                case nameof(FormsView.IsIconVisible):
                AssignIsIconVisible();
                break;
                case nameof(FormsView.IsRemoveIconVisible):
                AssignIsRemoveIconVisible();
                break;
                case nameof(FormsView.IsCheckIconVisible):
                AssignIsCheckIconVisible();
                break;
                case nameof(FormsView.VerticalContentAlignment):
                AssignVerticalContentAlignment();
                break;
                case nameof(FormsView.HorizontalContentAlignment):
                AssignHorizontalContentAlignment();
                break;
                case nameof(FormsView.IconSize):
                AssignIconSize();
                break;
                case nameof(FormsView.RoundedIcon):
                AssignRoundedIcon();
                break;
                // Names this wrapper does not map are passed to the base wrapper.
                default: base.UpdateValue(property); break;
            }
        }
        /// <summary>
        /// Width and height each come from the theme style's ActualIconSize. Each is converted to
        /// pixels and then truncated to an int by the cast, so 10.7 pixels becomes 10.
        /// </summary>
        void AssignIconSize() {
            Control.UpdateIconSize((int)ContextUtils.DXToPixels(Context, Element.DefaultThemeStyle.ActualIconSize.Width),
                (int)ContextUtils.DXToPixels(Context, Element.DefaultThemeStyle.ActualIconSize.Height));
        }
        /// <summary>
        /// The only property besides CornerRadius that is copied straight from the element rather
        /// than from DefaultThemeStyle.
        /// </summary>
        void AssignRoundedIcon() {
            Control.RoundedIcon = Element.RoundedIcon;
        }
        /// <summary>
        /// Icon colors go through ToAndroidIconColorDX instead of the ToAndroid used for
        /// background, text and border colors. The int cast turns the result into the packed color
        /// value the native property takes.
        /// </summary>
        protected void AssignIconColor() {
            Control.EnabledIconColor = (int)Element.DefaultThemeStyle.ActualIconColor.ToAndroidIconColorDX();
        }
        protected void AssignSelectedIconColor() {
            Control.SelectedIconColor = (int)Element.DefaultThemeStyle.ActualSelectedIconColor.ToAndroidIconColorDX();
        }
        protected void AssignPressedIconColor() {
            Control.PressedIconColor = (int)Element.DefaultThemeStyle.ActualPressedIconColor.ToAndroidIconColorDX();
        }
        protected void AssignDisabledIconColor() {
            Control.DisabledIconColor = (int)Element.DefaultThemeStyle.ActualDisabledIconColor.ToAndroidIconColorDX();
        }
        protected void AssignSelectedDisabledIconColor() {
            Control.SelectedDisabledIconColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// The check icon has only enabled, disabled and pressed colors; there are no selected
        /// variants for it.
        /// </summary>
        void AssignCheckIconColor() {
            Control.EnabledCheckIconColor = (int)Element.DefaultThemeStyle.ActualCheckIconColor.ToAndroidIconColorDX();
        }
        void AssignDisabledCheckIconColor() {
            Control.DisabledCheckIconColor = (int)Element.DefaultThemeStyle.ActualDisabledCheckIconColor.ToAndroidIconColorDX();
        }
        void AssignPressedCheckIconColor() {
            Control.PressedCheckIconColor = (int)Element.DefaultThemeStyle.ActualPressedCheckIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// On the native control the element's remove icon is called the close icon, so every
        /// RemoveIcon color lands on a Close property.
        /// </summary>
        void AssignRemoveIconColor() {
            Control.EnabledCloseIconColor = (int)Element.DefaultThemeStyle.ActualRemoveIconColor.ToAndroidIconColorDX();
        }
        void AssignDisabledRemoveIconColor() {
            Control.DisabledCloseIconColor = (int)Element.DefaultThemeStyle.ActualDisabledRemoveIconColor.ToAndroidIconColorDX();
        }
        void AssignPressedRemoveIconColor() {
            Control.PressedCloseIconColor = (int)Element.DefaultThemeStyle.ActualPressedRemoveIconColor.ToAndroidIconColorDX();
        }
        void AssignSelectedRemoveIconColor() {
            Control.SelectedCloseIconColor = (int)Element.DefaultThemeStyle.ActualSelectedRemoveIconColor.ToAndroidIconColorDX();
        }
        void AssignSelectedDisabledRemoveIconColor() {
            Control.SelectedDisabledCloseIconColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledRemoveIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// Asks Android to measure and lay out the view again. Nothing on the control itself is
        /// changed.
        /// </summary>
        void UpdateVisibility() {
            Control.RequestLayout();
        }
        /// <summary>
        /// A full update simply reapplies every property.
        /// </summary>
        public override void UpdateAll() {
            AssignProperties();
        }
        /// <summary>
        /// Pushes every property in one pass. The three icon loads start before the colors and
        /// layout values, but they finish asynchronously and may land after this method returns.
        /// Each visibility and selection step below also calls AssignPadding, so padding is set
        /// more than once in this pass. UpdateVisibility runs last so the layout request follows
        /// all other changes.
        /// </summary>
        protected void AssignProperties() {
            AssignText();
            AssignIcon();
            AssignRemoveIcon();
            AssignCheckIcon();
            AssignContent();
            AssignBackgroundColor();
            AssignPressedBackgroundColor();
            AssignDisabledBackgroundColor();
            AssignSelectedBackgroundColor();
            AssignSelectedDisabledBackgroundColor();
            AssignTextColor();
            AssignPressedTextColor();
            AssignDisabledTextColor();
            AssignSelectedTextColor();
            AssignSelectedDisabledTextColor();
            AssignIconColor();
            AssignPressedIconColor();
            AssignDisabledIconColor();
            AssignSelectedIconColor();
            AssignSelectedDisabledIconColor();
            AssignCheckIconColor();
            AssignDisabledCheckIconColor();
            AssignPressedCheckIconColor();
            AssignRemoveIconColor();
            AssignPressedRemoveIconColor();
            AssignDisabledRemoveIconColor();
            AssignSelectedRemoveIconColor();
            AssignSelectedDisabledRemoveIconColor();
            AssignBorderColor();
            AssignPressedBorderColor();
            AssignDisabledBorderColor();
            AssignSelectedBorderColor();
            AssignSelectedDisabledBorderColor();
            AssignCornerRadius();
            AssignBorderThickness();
            AssignPadding();
            AssignIconIndent();
            AssignFontSettings();
            AssignUseRippleEffect();
            AssignIsSelected();
            AssignIsIconVisible();
            AssignIsRemoveIconVisible();
            AssignIsCheckIconVisible();
            AssignVerticalContentAlignment();
            AssignHorizontalContentAlignment();
            AssignIconSize();
            AssignRoundedIcon();
            UpdateVisibility();
        }
        /// <summary>
        /// Maps the Forms alignment to the integer the native control expects: Start gives 2, End
        /// gives 3, and Center or any other value gives 1.
        /// </summary>
        protected void AssignHorizontalContentAlignment() {
            int alignment;
            switch(Element.HorizontalContentAlignment) {
                case TextAlignment.Start:
                alignment = 2;
                break;
                case TextAlignment.End:
                alignment = 3;
                break;
                default:
                alignment = 1;
                break;
            }
            Control.HorizontalContentAlignment = alignment;
        }
        /// <summary>
        /// Uses the same mapping as the horizontal case: Start gives 2, End gives 3, anything else
        /// gives 1.
        /// </summary>
        protected void AssignVerticalContentAlignment() {
            int alignment;
            switch(Element.VerticalContentAlignment) {
                case TextAlignment.Start:
                alignment = 2;
                break;
                case TextAlignment.End:
                alignment = 3;
                break;
                default:
                alignment = 1;
                break;
            }
            Control.VerticalContentAlignment = alignment;
        }
        /// <summary>
        /// The native flag is set first, and padding is reapplied after it. The same order is used
        /// for the other icon-visibility flags and for selection.
        /// </summary>
        protected void AssignIsCheckIconVisible() {
            Control.CheckedIconVisible = Element.IsCheckIconVisible;
            AssignPadding();
        }
        protected void AssignIsRemoveIconVisible() {
            Control.CloseIconVisible = Element.IsRemoveIconVisible;
            AssignPadding();
        }
        protected void AssignIsIconVisible() {
            // A chip with no Icon never shows an icon slot, even when IsIconVisible is true. When
            // Icon is set, the flag is applied again once the async load in AssignIcon completes.
            Control.ChipIconVisible = Element.Icon != null && Element.IsIconVisible;
            AssignPadding();
        }
        /// <summary>
        /// The element's IsSelected maps to the native Checked state, which picks the Selected
        /// color variants assigned elsewhere in this file.
        /// </summary>
        protected void AssignIsSelected() {
            Control.Checked = Element.IsSelected;
            AssignPadding();
        }
        protected void AssignUseRippleEffect() {
            Control.UseRippleEffect = Element.UseRippleEffect;
        }
        /// <summary>
        /// When an icon source is set, the method starts a background task and returns at once
        /// without waiting for it. That task awaits the drawable conversion and then hands the
        /// result to the main thread, because the Android view is changed there. A null source
        /// clears the icon and hides its slot right away, on the calling thread.
        /// </summary>
        protected void AssignIcon() {
            if(Element.Icon != null) {
                Task.Factory.StartNew(async () => {
                    Drawable icon = await ImageConverter.ToDrawableAsync(Element.Icon);
                    Device.BeginInvokeOnMainThread(() => {
                        // By the time the posted callback runs, the wrapper may have lost its
                        // control or the native view may have lost its Java handle. In either case
                        // the loaded icon is dropped instead of being set on a dead view.
                        if(Control != null && Control.Handle != IntPtr.Zero) {
                            Control.ChipIcon = icon;
                            // Visibility is reapplied together with the icon, because
                            // AssignIsIconVisible may have run while Icon was being converted.
                            Control.ChipIconVisible = Element.IsIconVisible;
                        }
                    });
                }).ConfigureAwait(false);
            }
            else {
                Control.ChipIcon = null;
                Control.ChipIconVisible = false;
            }
        }
        /// <summary>
        /// Works like AssignIcon, including the background load and the handle check, but never
        /// changes the check icon's visibility. That flag is set only by AssignIsCheckIconVisible.
        /// </summary>
        protected void AssignCheckIcon() {
            if(Element.CheckIcon != null) {
                Task.Factory.StartNew(async () => {
                    Drawable icon = await ImageConverter.ToDrawableAsync(Element.CheckIcon);
                    Device.BeginInvokeOnMainThread(() => {
                        if(Control != null && Control.Handle != IntPtr.Zero) {
                            Control.CheckedIcon = icon;
                        }
                    });
                }).ConfigureAwait(false);
            }
            else
                Control.CheckedIcon = null;
        }
        /// <summary>
        /// Works like AssignCheckIcon, but the result is written to the native close icon.
        /// Visibility is left to AssignIsRemoveIconVisible.
        /// </summary>
        protected void AssignRemoveIcon() {
            if(Element.RemoveIcon != null) {
                Task.Factory.StartNew(async () => {
                    Drawable icon = await ImageConverter.ToDrawableAsync(Element.RemoveIcon);
                    Device.BeginInvokeOnMainThread(() => {
                        if(Control != null && Control.Handle != IntPtr.Zero) {
                            Control.CloseIcon = icon;
                        }
                    });
                }).ConfigureAwait(false);
            }
            else
                Control.CloseIcon = null;
        }
        /// <summary>
        /// The leading icon and the close icon both take the same ActualIconIndent value, converted
        /// to pixels without truncation.
        /// </summary>
        protected void AssignIconIndent() {
            Control.IconIndent = ContextUtils.DXToPixels(Context, Element.DefaultThemeStyle.ActualIconIndent);
            Control.CloseIconIndent = ContextUtils.DXToPixels(Context, Element.DefaultThemeStyle.ActualIconIndent);
        }
        /// <summary>
        /// Each side is converted to pixels and truncated to an int separately, in the left, top,
        /// right, bottom order that SetPadding expects.
        /// </summary>
        protected void AssignPadding() {
            Thickness padding = Element.DefaultThemeStyle.ActualPadding;
            Control.SetPadding((int)ContextUtils.DXToPixels(Context, padding.Left), (int)ContextUtils.DXToPixels(Context, padding.Top), (int)ContextUtils.DXToPixels(Context, padding.Right), (int)ContextUtils.DXToPixels(Context, padding.Bottom));
        }
        /// <summary>
        /// Border thickness stays a float in pixels, with no int cast, unlike the padding values.
        /// </summary>
        protected void AssignBorderThickness() {
            Control.BorderThickness = ContextUtils.DXToPixels(Context, Element.DefaultThemeStyle.ActualBorderThickness);
        }
        protected void AssignBackgroundColor() {
            Control.EnabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
        }
        protected void AssignTextColor() {
            Control.EnabledTextColor = (int)Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        }
        protected void AssignBorderColor() {
            Control.EnabledBorderColor = (int)Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();
        }
        protected void AssignPressedBackgroundColor() {
            Control.PressedBackgroundColor = (int)Element.DefaultThemeStyle.ActualPressedBackgroundColor.ToAndroid();
        }
        protected void AssignPressedTextColor() {
            Control.PressedTextColor = (int)Element.DefaultThemeStyle.ActualPressedTextColor.ToAndroid();
        }
        protected void AssignPressedBorderColor() {
            Control.PressedBorderColor = (int)Element.DefaultThemeStyle.ActualPressedBorderColor.ToAndroid();
        }
        protected void AssignDisabledBackgroundColor() {
            Control.DisabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        }
        protected void AssignDisabledTextColor() {
            Control.DisabledTextColor = (int)Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        }
        protected void AssignDisabledBorderColor() {
            Control.DisabledBorderColor = (int)Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();
        }
        protected void AssignSelectedBackgroundColor() {
            Control.SelectedBackgroundColor = (int)Element.DefaultThemeStyle.ActualSelectedBackgroundColor.ToAndroid();
        }
        protected void AssignSelectedTextColor() {
            Control.SelectedTextColor = (int)Element.DefaultThemeStyle.ActualSelectedTextColor.ToAndroid();
        }
        protected void AssignSelectedBorderColor() {
            Control.SelectedBorderColor = (int)Element.DefaultThemeStyle.ActualSelectedBorderColor.ToAndroid();
        }
        protected void AssignSelectedDisabledBackgroundColor() {
            Control.SelectedDisabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledBackgroundColor.ToAndroid();
        }
        protected void AssignSelectedDisabledTextColor() {
            Control.SelectedDisabledTextColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledTextColor.ToAndroid();
        }
        protected void AssignSelectedDisabledBorderColor() {
            Control.SelectedDisabledBorderColor = (int)Element.DefaultThemeStyle.ActualSelectedDisabledBorderColor.ToAndroid();
        }
        /// <summary>
        /// CornerRadius is read from the element itself, not from DefaultThemeStyle. Each corner is
        /// converted to pixels in the order top-left, top-right, bottom-left, bottom-right.
        /// </summary>
        protected void AssignCornerRadius() {
            Control.SetCornerRadii(ContextUtils.DXToPixels(Context, Element.CornerRadius.TopLeft), ContextUtils.DXToPixels(Context, Element.CornerRadius.TopRight),
                ContextUtils.DXToPixels(Context, Element.CornerRadius.BottomLeft), ContextUtils.DXToPixels(Context, Element.CornerRadius.BottomRight));
        }
        /// <summary>
        /// A non-null Forms view gets its own Android renderer, created with this wrapper's
        /// context. It is wrapped in a RendererContainer and set as the chip's content view. A null
        /// Content removes the content view.
        /// </summary>
        protected void AssignContent() {
            View content = Element.Content;
            Context context = Context;
            if(content != null) {
                var contentRenderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(content, context);
                RendererContainer view = new RendererContainer(context, contentRenderer, null);
                Control.ContentView = view;
            }
            else
                Control.ContentView = null;
        }
        /// <summary>
        /// The text is copied unchanged; null or empty values go to the native control as they are.
        /// </summary>
        void AssignText() {
            Control.Text = Element.Text;
        }
        /// <summary>
        /// The native control's own typeface and size are left alone until the element asks for a
        /// non-default font. At that point they are saved, and they are restored if the font later
        /// returns to default. Example: FontSize is set to 20. The font is not default and the
        /// saved size is 0, so the current native typeface and size are saved and 20 is applied.
        /// When FontSize is reset, the font equals Font.Default and the saved size is non-zero, so
        /// the saved values are put back.
        /// </summary>
        void AssignFontSettings() {
            var font = FontBuilder.CreateFont(Element.FontAttributes, Element.FontFamily, Element.FontSize);
            // The font is the default and nothing has been changed yet, so there is nothing to
            // restore.
            if(font == Font.Default && defaultLabelTextSize == 0)
                return;
            // This block runs only before the first custom font is applied, so the saved values
            // are always the control's original settings.
            if(defaultLabelTextSize == 0) {
                defaultLabelTypeface = Control.Typeface;
                defaultLabelTextSize = Control.TextSize;
            }
            if(font == Font.Default) {
                Control.Typeface = defaultLabelTypeface;
                Control.TextSize = defaultLabelTextSize;
            }
            else {
                // The typeface is resolved from the Font together with the element.
                Control.Typeface = font.ConvertToTypeface(Element);
                Control.TextSize = font.GetSize();
            }
        }
    }
}
