/*
 * Maps the properties of a SimpleButton element onto a native Android button and keeps them
 * updated. Connect attaches click and touch listeners that report back to the element and
 * subscribes to icon changes. It then calls UpdateAll, which pushes every property between
 * BeginInit and EndInit. Later property changes come in one at a time through UpdateValue. Setters
 * that can change the button's measured size (text, icon, content, padding, icon indent and
 * position, font) end with Element.PlatformSizeChanged so the element can measure again; colour
 * setters do not.
 */
using System.ComponentModel;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.Threading.Tasks;
using DevExpress.XamarinForms.Core.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    class SimpleButtonWrapper : DXViewWrapper<SimpleButton, Xamarin.Android.Editors.SimpleButton> {
        /// <summary>
        /// Native text size captured the first time a non-default font is applied; 0 means nothing
        /// has been captured yet. Setup resets it to 0.
        /// </summary>
        float defaultTextSize;
        /// <summary>
        /// Native typeface captured together with defaultTextSize, used to restore the look when
        /// the font returns to Font.Default.
        /// </summary>
        Typeface defaultTypeface;

        void UpdateText() {
            Control.Text = Element.Text;
            Element.PlatformSizeChanged();
        }
        /// <summary>
        /// A null icon clears the native icon at once. A visible icon is converted to a drawable
        /// off the UI thread and assigned later on the main thread. Any other case, including a
        /// hidden icon, clears it.
        /// </summary>
        void UpdateIcon() {
            if (Element.Icon == null) {
                Control.Icon = null;
                Element.PlatformSizeChanged();
            }
            if (Element.IconVisible && Element.Icon != null) {
                Task.Factory.StartNew(async () => {
                    var drawable = await ImageConverter.ToDrawableAsync(Element.Icon);
                    Device.BeginInvokeOnMainThread(() => {
                        // By the time the drawable is ready, the wrapper may have lost its control
                        // or the Java peer may be released, so a null Control or zero Handle skips
                        // the assignment.
                        if (Control != null && Control.Handle != System.IntPtr.Zero) {
                            Control.Icon = drawable;
                            Element.PlatformSizeChanged();
                        }
                    });
                }).ConfigureAwait(false);
            } else {
                Control.Icon = null;
                Element.PlatformSizeChanged();
            }
        }
        /// <summary>
        /// Each call creates a fresh Forms renderer for the content view and wraps it in a
        /// RendererContainer, which becomes the native ContentView. A null Content removes it.
        /// </summary>
        void UpdateContent() {
            global::Xamarin.Forms.View view = Element.Content;
            global::Android.Content.Context context = Context;
            if (view != null) {
                IVisualElementRenderer renderer = Platform.CreateRendererWithContext(view, context);
                RendererContainer container = new RendererContainer(context, renderer);
                Control.ContentView = container;
            }
            else {
                Control.ContentView = null;
            }
            
            Element.PlatformSizeChanged();            
        }
        void UpdateCornerMode() {
            Control.CornerMode = ToNativeConvertersShared.ToAndroid(Element.CornerMode);
        }
        void UpdateBackgroundColor() {
            // Unlike most setters here, this one and UpdatePressedBackgroundColor return silently
            // when either side is missing.
            if (Control == null || Element == null)
                return;
            Control.SetBackgroundColor(Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid());
        }
        void UpdatePressedBackgroundColor() {
            if (Control == null || Element == null)
                return;
            // Reads the element's own PressedBackgroundColor rather than a theme-resolved value.
            // Transparent is mapped to DXColor.Transparent's Android colour; any other colour is
            // converted directly.
            global::Xamarin.Forms.Color xfColor = Element.PressedBackgroundColor;
            Control.PressedBackgroundColor = (xfColor != DevExpress.Utils.DXColor.Transparent)
                ? xfColor.ToAndroid() : DevExpress.Utils.DXColor.Transparent.ToAndroid();
        }
        void UpdateDisabledBackgroundColor() {
            Control.DisabledBackgroundColor =
                Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        }
        void UpdateTextColor() {
            Control.TextColor = Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        }
        void UpdatePressedTextColor() {
            Control.PressedTextColor = Element.DefaultThemeStyle.ActualPressedTextColor.ToAndroid();
        }
        void UpdateDisabledTextColor() {
            Control.DisabledTextColor = Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        }
        void UpdateIconColor() {
            // Icon colours use ToAndroidIconColorDX and an int cast. The normal colour comes from
            // the theme style, while the pressed and disabled colours are read from the element.
            Control.IconColor = (int)Element.DefaultThemeStyle.ActualIconColor.ToAndroidIconColorDX();
        }
        void UpdatePressedIconColor() {
            Control.PressedIconColor = (int)Element.PressedIconColor.ToAndroidIconColorDX();
        }
        void UpdateDisabledIconColor() {
            Control.DisabledIconColor = (int)Element.DisabledIconColor.ToAndroidIconColorDX();
        }
        void UpdateBorderColor() {
            Control.BorderColor = Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();
        }
        void UpdatePressedBorderColor() {
            Control.PressedBorderColor = Element.DefaultThemeStyle.ActualPressedBorderColor.ToAndroid();
        }
        void UpdateDisabledBorderColor() {
            Control.DisabledBorderColor = Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();
        }
        /// <summary>
        /// Each corner is sent in Dip units and converted to pixels by the native button.
        /// </summary>
        void UpdateCornerRadius() {
            CornerRadius radius = Element.DefaultThemeStyle.ActualCornerRadius;
            Control.SetTopLeftCornerRadius(ComplexUnitType.Dip, (float)radius.TopLeft);
            Control.SetTopRightCornerRadius(ComplexUnitType.Dip, (float)radius.TopRight);
            Control.SetBottomLeftCornerRadius(ComplexUnitType.Dip, (float)radius.BottomLeft);
            Control.SetBottomRightCornerRadius(ComplexUnitType.Dip, (float)radius.BottomRight);
        }
        void UpdateBorderWidth() {
            Control.SetBorderThickness(ComplexUnitType.Dip, (float)Element.DefaultThemeStyle.ActualBorderThickness);
        }
        void UpdatePadding() {
            Thickness pad = Element.DefaultThemeStyle.ActualPadding;
            Control.SetPadding(ComplexUnitType.Dip, (float)pad.Left, (float)pad.Top, (float)pad.Right, (float)pad.Bottom);
            Element.PlatformSizeChanged();
        }
        void UpdateIconIndent() {
            Control.SetIconIndent(ComplexUnitType.Dip, (float)Element.DefaultThemeStyle.ActualIconIndent);
            Element.PlatformSizeChanged();
        }
        void UpdateIconHorizontalPosition() {
            // Only Left and Right map to native positions; any other value leaves the current
            // position unchanged but still triggers a size notification.
            switch (Element.IconHorizontalPosition) {
                case IconHorizontalPosition.Left:
                    Control.IconPosition = Xamarin.Android.Editors.SimpleButtonIconPosition.Left;
                    break;
                case IconHorizontalPosition.Right:
                    Control.IconPosition = Xamarin.Android.Editors.SimpleButtonIconPosition.Right;
                    break;
                default:
                    break;
            };
            Element.PlatformSizeChanged();
        }
        void UpdateContentHorizontalAlignment() {
            // Start maps to Near and End maps to Far; every other alignment maps to Center.
            // UpdateContentVerticalAlignment uses the same mapping.
            Control.HorizontalContentAlignment =
                Element.HorizontalContentAlignment == global::Xamarin.Forms.TextAlignment.Start ?
                    Xamarin.Android.Editors.SimpleButtonContentAlignment.Near :
                    Element.HorizontalContentAlignment == global::Xamarin.Forms.TextAlignment.End ?
                        Xamarin.Android.Editors.SimpleButtonContentAlignment.Far :
                        Xamarin.Android.Editors.SimpleButtonContentAlignment.Center;
        }
        void UpdateContentVerticalAlignment() {
            Control.VerticalContentAlignment =
                Element.VerticalContentAlignment == global::Xamarin.Forms.TextAlignment.Start ?
                    Xamarin.Android.Editors.SimpleButtonContentAlignment.Near :
                    Element.VerticalContentAlignment == global::Xamarin.Forms.TextAlignment.End ?
                        Xamarin.Android.Editors.SimpleButtonContentAlignment.Far :
                        Xamarin.Android.Editors.SimpleButtonContentAlignment.Center;
        }
        /// <summary>
        /// Default fonts are only applied once the native defaults have been captured. Example: the
        /// first call with Font.Default returns and leaves the control's own font. A later font of
        /// size 18 first stores the native size, say 42 px, and then sets 18 sp. Switching back to
        /// Font.Default restores 42 px and the stored typeface.
        /// </summary>
        void UpdateFont() {
            Font font = FontBuilder.CreateFont(Element.FontAttributes,
                Element.DefaultThemeStyle.ActualFontFamily, Element.DefaultThemeStyle.ActualFontSize);
            if (font == Font.Default && defaultTextSize == 0)
                return;
            if (defaultTextSize == 0) {
                defaultTypeface = Control.Typeface;
                defaultTextSize = Control.TextSize;
            }
            if (font == Font.Default) {
                Control.Typeface = defaultTypeface;
                // The size is restored in Px because Control.TextSize reports pixels; custom fonts
                // below are applied in Sp.
                Control.SetTextSize(ComplexUnitType.Px, defaultTextSize);
            }
            else {
                Control.Typeface = font.ConvertToTypeface(Element);
                Control.SetTextSize(ComplexUnitType.Sp, font.GetSize());
            }
            Element.PlatformSizeChanged();
        }
        void UpdateShowShadow() {
            Control.ShowShadow = Element.DefaultThemeStyle.ActualShowShadow;
        }
        void UpdateUseRippleEffect() {
            Control.UseRippleEffect = Element.UseRippleEffect;
        }
        /// <summary>
        /// BeginInit and EndInit bracket the whole batch of setters. base.UpdateAll runs before it.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            Control.BeginInit();
            UpdateText();
            UpdateIcon();
            UpdateContent();
            UpdateCornerMode();
            UpdateBackgroundColor();
            UpdatePressedBackgroundColor();
            UpdateDisabledBackgroundColor();
            UpdateTextColor();
            UpdatePressedTextColor();
            UpdateDisabledTextColor();
            UpdateIconColor();
            UpdatePressedIconColor();
            UpdateDisabledIconColor();
            UpdateBorderColor();
            UpdatePressedBorderColor();
            UpdateDisabledBorderColor();
            UpdateCornerRadius();
            UpdateBorderWidth();
            UpdatePadding();
            UpdateIconIndent();
            UpdateIconHorizontalPosition();
            UpdateContentHorizontalAlignment();
            UpdateContentVerticalAlignment();
            UpdateFont();
            UpdateShowShadow();
            UpdateUseRippleEffect();
            Control.EndInit();
        }
        /// <summary>
        /// Icon and IconVisible share one reload, as do the three font properties.
        /// nameof(CornerRadius) and nameof(IconHorizontalPosition) name types, which yield the same
        /// plain strings as the properties of those names.
        /// </summary>
        public override void UpdateValue(string property) {
            switch (property) {
                case nameof(Element.Text):
                    UpdateText();
                    break;
                case nameof(Element.Icon):
                case nameof(Element.IconVisible):
                    UpdateIcon();
                    break;
                case nameof(Element.Content):
                    UpdateContent();
                    break;
                case nameof(Element.CornerMode):
                    UpdateCornerMode();
                    break;
                case nameof(Element.BackgroundColor):
                    UpdateBackgroundColor();
                    break;
                case nameof(Element.PressedBackgroundColor):
                    UpdatePressedBackgroundColor();
                    break;
                case nameof(Element.DisabledBackgroundColor):
                    UpdateDisabledBackgroundColor();
                    break;
                case nameof(Element.TextColor):
                    UpdateTextColor();
                    break;
                case nameof(Element.PressedTextColor):
                    UpdatePressedTextColor();
                    break;
                case nameof(Element.DisabledTextColor):
                    UpdateDisabledTextColor();
                    break;
                case nameof(Element.IconColor):
                    UpdateIconColor();
                    break;
                case nameof(Element.PressedIconColor):
                    UpdatePressedIconColor();
                    break;
                case nameof(Element.DisabledIconColor):
                    UpdateDisabledIconColor();
                    break;
                case nameof(Element.BorderColor):
                    UpdateBorderColor();
                    break;
                case nameof(CornerRadius):
                    UpdateCornerRadius();
                    break;
                case nameof(Element.PressedBorderColor):
                    UpdatePressedBorderColor();
                    break;
                case nameof(Element.DisabledBorderColor):
                    UpdateDisabledBorderColor();
                    break;
                case nameof(IconHorizontalPosition):
                    UpdateIconHorizontalPosition();
                    break;
                case nameof(Element.BorderThickness):
                    UpdateBorderWidth();
                    break;
                case nameof(Element.Padding):
                    UpdatePadding();
                    break;
                case nameof(Element.IconIndent):
                    UpdateIconIndent();
                    break;
                case nameof(Element.FontAttributes):
                case nameof(Element.FontFamily):
                case nameof(Element.FontSize):
                    UpdateFont();
                    break;
                case nameof(Element.ShowShadow):
                    UpdateShowShadow();
                    break;
                case nameof(Element.UseRippleEffect):
                    UpdateUseRippleEffect();
                    break;
                case nameof(Element.HorizontalContentAlignment):
                    UpdateContentHorizontalAlignment();
                    break;
                case nameof(Element.VerticalContentAlignment):
                    UpdateContentVerticalAlignment();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        /// <summary>
        /// Raised by the element when the icon source itself changes, so the drawable is reloaded
        /// just as for an Icon property change.
        /// </summary>
        void OnIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateIcon();
        }
        public override void Setup() {
            base.Setup();
            // Clearing the captured size makes the next non-default font capture the native
            // defaults again.
            defaultTextSize = 0;
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }
        public override Xamarin.Android.Editors.SimpleButton CreateNativeView() {
            return new Xamarin.Android.Editors.SimpleButton(Context);
        }
        public override void Connect() {
            base.Connect();
            // The listeners hold the element and forward native clicks and touches to it.
            // UpdateAll runs last, after the listeners and subscription are in place.
            Control.SetOnClickListener(new OnClickListener(Element));
            Control.SetOnTouchListener(new OnTouchListener(Element));
            Element.IconPropertyChanged += OnIconPropertyChanged;
            UpdateAll();
        }
        /// <summary>
        /// base.Disconnect runs first here, and Control is still used afterwards to remove the
        /// listeners.
        /// </summary>
        public override void Disconnect() {
            base.Disconnect();
            Control.SetOnClickListener(null);
            Control.SetOnTouchListener(null);
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }
    }
}
