/*
 * Bridges the Xamarin.Forms NumericEdit to the native numeric editor, with the element's Manager
 * holding the value rules and the displayed text. Text typed in the native control is written to
 * Manager.Text and then read back into the control. Manager.TextChanged triggers the same
 * read-back, so the control ends up showing the manager's text. UpdateAll pushes every property to
 * the control and the manager and subscribes to the native and manager events; Disconnect removes
 * those subscriptions. Later property changes arrive through UpdateValue, and any change that
 * alters content or icons reports a platform size change so layout can remeasure.
 */
using System;
using Android.Graphics;
using Android.OS;
using AView = Android.Views.View;
using ADrawable = Android.Graphics.Drawables.Drawable;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Themes;
using Context = Android.Content.Context;
using Android.Graphics.Drawables;
using Android.Widget;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Editors.Android;
namespace DevExpress.XamarinForms.Editors.Wrappers {

	class NumericEditWrapper : EditBaseWrapper<NumericEdit, DevExpress.Xamarin.Android.Editors.NumericEdit, INumericEditController> {
		/// <summary>
		/// Native affix typeface and size, captured before the first custom affix font is applied;
		/// a size of 0 means nothing has been captured yet.
		/// </summary>
		float defaultAffixFontTextSize;
		Typeface defaultAffixTextTypeface;
		protected override bool RequiresInputModeChange => true;
		public override DevExpress.Xamarin.Android.Editors.NumericEdit CreateNativeView() {
			return new DevExpress.Xamarin.Android.Editors.NumericEdit(Context);
		}
		public override void Connect() {
			base.Connect();
			// The manager takes the native control's decimal separator, so both work with the same
			// separator.
			Element.Manager.DecimalSeparator = Control.DecimalSeparator.ToString();
		}
		public override void Disconnect() {
			base.Disconnect();
			// The control may already be gone here, while the manager subscription is removed
			// regardless.
			if(Control != null) {
				Control.TextChanged -= TextChanged;
				Control.UpClicked -= UpClicked;
				Control.DownClicked -= DownClicked;
				Control.ClearClicked -= ClearClicked;
			}
			Element.Manager.TextChanged -= OnManagerTextChanged;
		}
		void OnManagerTextChanged(object sender, System.EventArgs e) {
			UpdateText();
		}
		protected override void HandlePlatformFocusChange(bool hasFocus) {
			base.HandlePlatformFocusChange(hasFocus);
			// With a display format set and select-all off, focusing moves the caret to the end of
			// the text.
			if(hasFocus && !Element.SelectValueOnFocus && !string.IsNullOrEmpty(Element.DisplayFormat))
				Control.SetSelection(Control.Text.Length);
		}
		void TextChanged(object sender, DevExpress.Xamarin.Android.Editors.TextChangedEventArgs e) {
			// The native text goes to the manager first, and UpdateText then writes the manager's
			// text back, so whatever the manager makes of the input is what the control shows.
			Element.Manager.Text = e.Text.ToString();
			UpdateText();
			UpdateUpDownIconsEnabled();
		}
		void UpdateText() {
			Control.Text = Element.Manager.Text;
			Element.PlatformSizeChanged();
		}
		void UpdateUpDownIconsEnabled() {
			// An arrow stays enabled at its bound only when looping is on, and both arrows need
			// the element enabled; with Min 0, Max 10, Value 10 and no looping, Up is disabled and
			// Down is enabled.
			Control.UpImageEnabled = (Element.Value != Element.MaxValue || Element.AllowLooping) && Element.IsEnabled;
			Control.DownImageEnabled = (Element.Value != Element.MinValue || Element.AllowLooping) && Element.IsEnabled;
		}
		public override void UpdateValue(string property) {
			switch(property) {
				case nameof(NumericEdit.AllowNullValue):
					Element.Manager.AllowNullValue = Element.AllowNullValue;
					break;
				case nameof(NumericEdit.SelectValueOnFocus):
					Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
					break;
				case nameof(NumericEdit.DisplayFormat):
					UpdateDisplayFormat();
					SetDisplayTextFromNative();
					break;
				case nameof(NumericEdit.AllowLooping):
					Element.Manager.AllowLooping = Element.AllowLooping;
					UpdateUpDownIconsEnabled();
					break;
				case nameof(NumericEdit.MaxDecimalDigitCount):
					Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
					break;
				case nameof(NumericEdit.Value):
					// The manager is updated before the display text is refreshed, and the arrows
					// are rechecked because the value may now sit at a bound.
					Element.Manager.Value = Element.Value;
					SetDisplayTextFromNative();
					UpdateUpDownIconsEnabled();
					break;
				case nameof(NumericEdit.MinValue):
					Element.Manager.MinValue = Element.MinValue;
					UpdateUpDownIconsEnabled();
					break;
				case nameof(NumericEdit.MaxValue):
					Element.Manager.MaxValue = Element.MaxValue;
					UpdateUpDownIconsEnabled();
					break;
				case nameof(NumericEdit.UpDownIconAlignment):
					UpdateUpDownIconAlignment();
					break;
				case nameof(NumericEdit.UpIcon):
					UpdateUpIcon();
					break;
				case nameof(NumericEdit.DownIcon):
					UpdateDownIcon();
					break;
				case nameof(NumericEdit.IsUpDownIconVisible):
					// One property controls both arrows.
					UpdateUpIconVisibility();
					UpdateDownIconVisibility();
					break;
				case nameof(NumericEdit.DownIconColor):
					UpdateDownIconColor();
					break;
				case nameof(NumericEdit.UpIconColor):
					UpdateUpIconColor();
					break;
				case nameof(EditBase.IsReadOnly):
					UpdateReadOnly();
					break;
				case nameof(EditBase.IsEnabled):
					// Base handling runs first, and then the arrows are rechecked because their
					// enabled state also depends on IsEnabled.
					base.UpdateValue(property);
					UpdateUpDownIconsEnabled();
					break;
				case nameof(NumericEdit.Prefix):
					UpdatePrefix();
					break;
				case nameof(NumericEdit.Suffix):
					UpdateSuffix();
					break;
				case nameof(NumericEdit.AffixIndent):
					UpdateAffixIndent();
					break;
				case nameof(NumericEdit.AffixFontAttributes):
				case nameof(NumericEdit.AffixFontSize):
				case nameof(NumericEdit.AffixFontFamily):
					UpdateAffixFont();
					break;
				case nameof(NumericEdit.AffixColor):
					UpdateAffixColor();
					break;
				case nameof(NumericEdit.DisabledAffixColor):
					UpdateDisabledAffixColor();
					break;
				default:
					base.UpdateValue(property);
					break;
			}
		}
		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			// Only up and down icon changes are handled here; any other icon type goes to the base
			// wrapper.
			switch(e.IconType) {
				case IconType.Up:
					UpdateUpIcon();
					break;
				case IconType.Down:
					UpdateDownIcon();
					break;
				default:
					base.OnIconPropertyChanged(sender, e);
					break;
			}
		}
		void UpdateReadOnly() {
			Control.ReadOnly = ((EditBase)Element).IsReadOnly;
		}
		void UpdateUpIconVisibility() {
			Control.UpIconVisible = Element.IsUpDownIconVisible;
			Element.PlatformSizeChanged();
		}
		void UpdateDownIconVisibility() {
			Control.DownIconVisible = Element.IsUpDownIconVisible;
			Element.PlatformSizeChanged();
		}
		void UpdateUpIcon() {
			// The drawable arrives through the callback, and visibility is reapplied after it is
			// set so that a size change is reported for the new icon.
			UpdateIconCore(Element.UpIcon, (drawable) => {
				Control.UpIcon = drawable;
				UpdateUpIconVisibility();
			});
		}
		void UpdateDownIcon() {
			UpdateIconCore(Element.DownIcon, (drawable) => {
				Control.DownIcon = drawable;
				UpdateDownIconVisibility();
			});
		}
		void UpdateUpDownIconAlignment() {
			Control.UpDownIconPosition = Element.UpDownIconAlignment.ToAndroid();
		}
		public override void UpdateAll() {
			base.UpdateAll();
			UpdateDisplayFormat();
			UpdateUpDownIconAlignment();
			// A custom icon is hidden until UpdateUpIcon below delivers its drawable and restores
			// visibility in the callback; without a custom icon, visibility is applied directly.
			if(Element.UpIcon != null)
				Control.UpIconVisible = false;
			else UpdateUpIconVisibility();
			if(Element.DownIcon != null)
				Control.DownIconVisible = false;
			else UpdateDownIconVisibility();
			UpdateUpIcon();
			UpdateDownIcon();
			UpdateReadOnly();
			UpdateUpDownIconsEnabled();
			UpdatePrefix();
			UpdateSuffix();
			UpdateAffixIndent();
			UpdateAffixFont();
			UpdateAffixColor();
			UpdateDisabledAffixColor();
			Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
			// These subscriptions are removed in Disconnect.
			Control.TextChanged += TextChanged;
			Control.UpClicked += UpClicked;
			Control.DownClicked += DownClicked;
			Control.ClearClicked += ClearClicked;
			// The manager is configured fully before its TextChanged is subscribed and before the
			// control takes its text, so the initial text reflects these settings.
			Element.Manager.AllowNullValue = Element.AllowNullValue;
			Element.Manager.AllowLooping = Element.AllowLooping;
			Element.Manager.Value = Element.Value;
			Element.Manager.MinValue = Element.MinValue;
			Element.Manager.MaxValue = Element.MaxValue;
			Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
			Element.Manager.TextChanged += OnManagerTextChanged;
			Control.Text = Element.Manager.Text;
		}
		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdateDownIconColor();
			UpdateUpIconColor();
		}
		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			// Both arrows share the theme's disabled icon color.
			Control.DisabledDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
			Control.DisabledUpIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
		}
		/// <summary>
		/// Native icon clicks are forwarded to the controller; the wrapper does not change the
		/// value itself.
		/// </summary>
		void ClearClicked(object sender, System.EventArgs e) {
			Controller.SendClearIconClicked();
		}
		public void DownClicked(object sender, System.EventArgs e) {
			Controller.SendDownIconClicked();
		}
		public void UpClicked(object sender, System.EventArgs e) {
			Controller.SendUpIconClicked();
		}
		void UpdateAffixFont() {
			Font font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
			// With the default font and no captured defaults, the control keeps its native affix
			// font untouched.
			if(font == Font.Default && defaultAffixFontTextSize == 0)
				return;
			// Defaults are captured once, before the first custom font overwrites them, so a later
			// return to the default font can restore them.
			if(defaultAffixFontTextSize == 0) {
				defaultAffixTextTypeface = Control.AffixTypeface;
				defaultAffixFontTextSize = Control.AffixTextSize;
			}
			if(font == Font.Default) {
Control.AffixTypeface = defaultAffixTextTypeface;
// The captured size is restored in pixels, while a custom size is set in scaled pixels so it
// follows the user's font-size setting.
Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, defaultAffixFontTextSize);
			}
			else {
				Control.AffixTypeface = font.ConvertToTypeface(Element);
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
			}
			Element.PlatformSizeChanged();
		}
		void UpdateAffixIndent() {
			// The theme's indent is applied in density-independent pixels.
			Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, global::Android.Util.ComplexUnitType.Dip);
			Element.PlatformSizeChanged();
		}
		/// <summary>
		/// Prefix and suffix change the content width, hence the size notification.
		/// </summary>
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
		void UpdateDownIconColor() {
			Control.DownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, NumericEdit.DownIconColorProperty);
		}
		void UpdateUpIconColor() {
			Control.UpIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, NumericEdit.UpIconColorProperty);
		}
		void UpdateDisplayFormat() {
			// The formatter is created once and bound to the manager; later format changes only
			// replace the format string.
			if(Control.DisplayTextFormatter == null)
				Control.DisplayTextFormatter = new DisplayTextNumericProvider(Element.Manager);
			Control.Format = Element.DisplayFormat;
		}
	}
}
