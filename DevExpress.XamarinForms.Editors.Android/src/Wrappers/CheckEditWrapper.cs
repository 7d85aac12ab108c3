/*
 * Binds a Xamarin.Forms CheckEdit to the native Android CheckEdit and keeps the two in step.
 * Connect installs the value listener, subscribes to icon changes and pushes every property
 * through AssignProperties between BeginInit and EndInit. After that, UpdateValue sends each
 * changed property to its own Assign method and passes unknown properties to the base wrapper.
 * Steps that can change the measured size call PlatformSizeChanged. Checkbox images are converted
 * to drawables on a background task and applied on the main thread; each new request cancels the
 * one before it. ValueConverters maps between the element's enums and nullable bool and the native
 * values and gravity flags.
 */
using System;
using System.ComponentModel;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using GravityFlags = Android.Views.GravityFlags;
using TextAlignment = Xamarin.Forms.TextAlignment;
using TextDecorations = Xamarin.Forms.TextDecorations;
using XColor = Xamarin.Forms.Color;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Wrappers;
using Android.Runtime;
using Android.Content;
using Java.Lang;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using Android.Views;


namespace DevExpress.XamarinForms.Editors.Wrappers {
	internal class CheckEditWrapper : DXViewWrapper<CheckEdit, DevExpress.Xamarin.Android.Editors.CheckEdit> {
		/// <summary>
		/// The control's own label typeface, saved the first time a custom font is applied so it
		/// can be restored later.
		/// </summary>
		global::Android.Graphics.Typeface defaultLabelTypeface;
		/// <summary>
		/// 0 means the control's defaults have not been saved yet. Setup resets it to 0.
		/// </summary>
		float defaultLabelTextSize;
		/// <summary>
		/// Belongs to the most recent drawable update still pending, and is null when none is
		/// pending.
		/// </summary>
		CancellationTokenSource cancellationTokenSource;
		/// <summary>
		/// Shared with CheckEditListenerImplementation, so values set from the element are not
		/// written back by the listener.
		/// </summary>
		Locker locker = new Locker();
		protected void AssignProperties() {
			var element = Element;
			var control = Control;
			control.BeginInit();
			AssignValue();
			AssignLabelText();
			AssignIsIntermediateValueUserInputted();
			AssignCheckBoxPositionSettings();
			AssignLabelPositionSettings();
			AssignCheckBoxIndent();
			// The drawable is rebuilt only when at least one image property is set. Otherwise the
			// control's own drawable is left in place.
			if(element.IsSet(CheckEdit.CheckedCheckBoxImageProperty) || element.IsSet(CheckEdit.UncheckedCheckBoxImageProperty) || element.IsSet(CheckEdit.IndeterminateCheckBoxImageProperty)) {
				AssignCheckBoxDrawable();
			}
			AssignCheckBoxColor();
			AssignCheckedCheckBoxColor();
			AssignDisabledCheckBoxColor();
			AssignDisabledCheckedCheckBoxColor();
			AssignLabelColor();
			AssignDisabledLabelColor();
			AssignLabelFontSettings();
			if(Element.IsSet(CheckEdit.LabelTextDecorationsProperty)) {
				AssignLabelTextDecorations();
			}
			if(Element.IsSet(CheckEdit.PaddingProperty)) {
				AssignPadding();
			}
			control.EndInit();
		}
		void OnIconPropertyChanged(object sender, CheckEditIconPropertyChangedEventArgs e) {
			AssignCheckBoxDrawable();
		}
		void AssignValue() {
			// The lock is held while the native value is set. The whole step is skipped if the
			// lock is already held.
			locker.DoLockedActionIfNotLocked(() => Control.SetValue(Element.IsChecked.ToCheckEditValue(), false));
		}
		void AssignLabelText() {
			Control.Label = Element.Label;
			Element.PlatformSizeChanged();
		}
		void AssignIsIntermediateValueUserInputted() {
			Control.IntermediateValueUserInputted = Element.AllowIndeterminateInput;
		}
		void AssignCheckBoxPositionSettings() {
			var element = Element;
			var position = element.CheckBoxPosition;
			Control.CheckboxPosition = position.ToNative();
			// For example, position After with alignment Center gives Start | CenterVertical.
			Control.CheckboxGravity = ValueConverters.GetCheckboxGravity(position, element.CheckBoxAlignment);
			Element.PlatformSizeChanged();
		}
		void AssignLabelPositionSettings() {
			var element = Element;
			Control.LabelGravity = ValueConverters.GetGravity(element.LabelHorizontalAlignment, element.LabelVerticalAlignment);
			Element.PlatformSizeChanged();
		}
		void AssignCheckBoxIndent() {
			// The indent is given in device-independent pixels.
			Control.SetCheckboxIndent(ComplexUnitType.Dip, (float)Element.CheckBoxIndent);
			Element.PlatformSizeChanged();
		}
		void AssignCheckBoxDrawable() {
			// Cancelling first means only the newest image set can reach the control. The task is
			// started and not awaited.
			CancelDrawableUpdate();
			cancellationTokenSource = new CancellationTokenSource();
			var token = cancellationTokenSource.Token;
			// StartNew runs the conversion off the calling thread.
			System.Threading.Tasks.Task.Factory.StartNew(async () => await UpdateCheckboxDrawableAsync(token)).ConfigureAwait(false);
		}
		void AssignCheckBoxColor() {
			Control.CheckBoxColor = Element.DefaultThemeStyle.ActualCheckBoxColor.ToAndroidIconColorDX();
		}
		void AssignCheckedCheckBoxColor() {
			Control.CheckedCheckBoxColor = Element.DefaultThemeStyle.ActualCheckedCheckBoxColor.ToAndroidIconColorDX();
		}
		void AssignDisabledCheckBoxColor() {
			Control.DisabledCheckBoxColor = Element.DefaultThemeStyle.ActualDisabledCheckBoxColor.ToAndroidIconColorDX();
		}
		void AssignDisabledCheckedCheckBoxColor() {
			Control.DisabledCheckedCheckBoxColor = Element.DefaultThemeStyle.ActualDisabledCheckedCheckBoxColor.ToAndroidIconColorDX();
		}
		void AssignLabelColor() {
			Control.LabelTextColor = Element.DefaultThemeStyle.ActualLabelColor.ToAndroidIconColorDX();
		}
		void AssignDisabledLabelColor() {
			Control.DisabledLabelTextColor = Element.DefaultThemeStyle.ActualDisabledLabelColor.ToAndroidIconColorDX();
		}
		void AssignLabelFontSettings() {
			var element = Element;
			Font font = FontBuilder.CreateFont(element.LabelFontAttributes, element.LabelFontFamily, element.LabelFontSize);
			// If the font is default and the defaults were never saved, the control still has its
			// original font, so there is nothing to do.
			if (font == Font.Default && defaultLabelTextSize == 0f)
				return;
			// The defaults are saved before the first change, so a later switch back to the
			// default font restores them.
			if (defaultLabelTextSize == 0) {
				defaultLabelTypeface = Control.LabelTypeface;
				defaultLabelTextSize = Control.LabelTextSize;
			}
			if (font == Font.Default) {
				Control.LabelTypeface = defaultLabelTypeface;
				Control.LabelTextSize = defaultLabelTextSize;
			}
			else {
				Control.LabelTypeface = font.ConvertToTypeface(element);
				// The size is applied in scaled pixels, so it follows the user's text-size
				// setting.
				Control.SetLabelTextSize(ComplexUnitType.Sp, font.GetSize());
			}
			Element.PlatformSizeChanged();
		}
		void AssignLabelTextDecorations() {
			TextDecorations decorations = Element.LabelTextDecorations;
			// Each flag is set or cleared on its own, so other paint flags are kept. Underline
			// alone sets underline and clears strikethrough.
			if ((decorations & TextDecorations.Underline) == 0)
				Control.LabelPaintFlags &= ~PaintFlags.UnderlineText;
			else
				Control.LabelPaintFlags |= PaintFlags.UnderlineText;

			if ((decorations & TextDecorations.Strikethrough) == 0)
				Control.LabelPaintFlags &= ~PaintFlags.StrikeThruText;
			else
				Control.LabelPaintFlags |= PaintFlags.StrikeThruText;
		}
		void AssignPadding() {
			// Padding comes from the theme style and is converted from dip to pixels using the
			// display density, then truncated by the int cast. For example, 5 dip at density 1.5
			// gives 7.5, which becomes 7.
			Thickness padding = Element.DefaultThemeStyle.ActualPadding;
			var metrics = Control.Context.Resources.DisplayMetrics;
			Control.SetPadding(
				(int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Left, metrics),
				(int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Top, metrics),
				(int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Right, metrics),
				(int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)padding.Bottom, metrics));
			Element.PlatformSizeChanged();
		}
		protected void CancelDrawableUpdate() {
			// The null check makes repeat calls do nothing. The source is cancelled before it is
			// disposed, so a pending update sees the request.
			if (cancellationTokenSource == null)
				return;
			cancellationTokenSource.Cancel();
			cancellationTokenSource.Dispose();
			cancellationTokenSource = null;
		}
		async Task UpdateCheckboxDrawableAsync(CancellationToken token) {
			var element = Element;
			var checkedImage = element.CheckedCheckBoxImage;
			var uncheckedImage = element.UncheckedCheckBoxImage;
			var indeterminateImage = element.IndeterminateCheckBoxImage;
			Drawable checkboxDrawable = null;
			// Any image that is missing falls back to the native default for its state, so a
			// partial set still covers all three states. With no images at all, the drawable stays
			// null.
			if (checkedImage != null || uncheckedImage != null || indeterminateImage != null) {
				var stateListDrawable = new StateListDrawable();
				var indeterminateDrawable = indeterminateImage != null 
					? await ImageConverter.ToDrawableAsync(indeterminateImage) 
					: DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultIndeterminateCheckboxDrawable(Context);
				var checkedDrawable = checkedImage != null
					? await ImageConverter.ToDrawableAsync(checkedImage)
					: DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultCheckedCheckboxDrawable(Context);
				var uncheckedDrawable = uncheckedImage != null
					? await ImageConverter.ToDrawableAsync(uncheckedImage)
					: DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultUncheckedCheckboxDrawable(Context);
				// StateListDrawable uses the first entry whose states match, so the order in which
				// entries are added decides which image wins.
				stateListDrawable.AddState(Constants.IndeterminateState.ToArray(), indeterminateDrawable);
				stateListDrawable.AddState(Constants.CheckedState.ToArray(), checkedDrawable);
				stateListDrawable.AddState(Constants.DefaultState.ToArray(), uncheckedDrawable);
				checkboxDrawable = stateListDrawable;
			}
			// Checked again inside the posted action, because a newer request or Disconnect can
			// cancel the update after it has been posted.
			if (token.IsCancellationRequested) 
				return;
			Device.BeginInvokeOnMainThread(() => {
				if (token.IsCancellationRequested) {
					return;
				}
				Control.CheckboxDrawable = checkboxDrawable;
				Element.PlatformSizeChanged();
			});
		}
		public override void Setup() {
			base.Setup();
			// Clears the saved font defaults so they are saved again from this control.
			defaultLabelTextSize = 0;
			Control.SetClipToPadding(false);
			Control.SetClipChildren(false);
		}
		public override DevExpress.Xamarin.Android.Editors.CheckEdit CreateNativeView() {
			return new DevExpress.Xamarin.Android.Editors.CheckEdit(Context);
		}
		public override void Connect() {
			base.Connect();
			// The listener gets the same locker that AssignValue uses.
			Control.Listener = new CheckEditListenerImplementation(Element, locker);
			Element.IconPropertyChanged += OnIconPropertyChanged;
			UpdateAll();
		}
		public override void Disconnect() {
			base.Disconnect();
			// Cancelling here stops a drawable that is still loading from being applied after
			// disconnect.
			CancelDrawableUpdate();
			Control.Listener = null;
			Element.IconPropertyChanged -= OnIconPropertyChanged;
		}
		public override void UpdateValue(string property) {
			switch(property) {
				case CheckEdit.IsCheckedPropertyName:
					AssignValue();
					break;
				case CheckEdit.LabelPropertyName:
					AssignLabelText();
					break;
				case CheckEdit.AllowIndeterminateInputPropertyName:
					AssignIsIntermediateValueUserInputted();
					break;
				case CheckEdit.CheckBoxPositionPropertyName:
				case CheckEdit.CheckBoxAlignmentPropertyName:
					AssignCheckBoxPositionSettings();
					break;
				case CheckEdit.LabelHorizontalAlignmentPropertyName:
				case CheckEdit.LabelVerticalAlignmentPropertyName:
					AssignLabelPositionSettings();
					break;
				case CheckEdit.CheckBoxIndentPropertyName:
					AssignCheckBoxIndent();
					break;
				case CheckEdit.CheckedCheckBoxImagePropertyName:
				case CheckEdit.UncheckedCheckBoxImagePropertyName:
				case CheckEdit.IndeterminateCheckBoxImagePropertyName:
					AssignCheckBoxDrawable();
					break;
				case CheckEdit.CheckBoxColorPropertyName:
					AssignCheckBoxColor();
					break;
				case CheckEdit.CheckedCheckBoxColorPropertyName:
					AssignCheckedCheckBoxColor();
					break;
				case CheckEdit.DisabledCheckBoxColorPropertyName:
					AssignDisabledCheckBoxColor();
					break;
				case CheckEdit.DisabledCheckedCheckBoxColorPropertyName:
					AssignDisabledCheckedCheckBoxColor();
					break;
				case CheckEdit.LabelColorPropertyName:
					AssignLabelColor();
					break;
				case CheckEdit.DisabledLabelColorPropertyName:
					AssignDisabledLabelColor();
					break;
				case CheckEdit.LabelFontAttributesPropertyName:
				case CheckEdit.LabelFontFamilyPropertyName:
				case CheckEdit.LabelFontSizePropertyName:
					AssignLabelFontSettings();
					break;
				case CheckEdit.LabelTextDecorationsPropertyName:
					AssignLabelTextDecorations();
					break;
				// This case matches the literal property name, not a PropertyName constant.
				case "Padding":
					AssignPadding();
					break;
				default:
					base.UpdateValue(property);
					break;
			}
		}
		public override void UpdateAll() {
			AssignProperties();
		}
	}
	static class ValueConverters {
		/// <summary>
		/// null maps to Indeterminate, false to UnChecked and true to Checked.
		/// </summary>
		public static DevExpress.Xamarin.Android.Editors.CheckEditValue ToCheckEditValue(this bool? value) {
			if(value == null)
				return DevExpress.Xamarin.Android.Editors.CheckEditValue.Indeterminate;
			if(!value.Value)
				return DevExpress.Xamarin.Android.Editors.CheckEditValue.UnChecked;
			return DevExpress.Xamarin.Android.Editors.CheckEditValue.Checked;
		}
		/// <summary>
		/// The reverse of ToCheckEditValue. Any native value other than Indeterminate or UnChecked
		/// maps to true.
		/// </summary>
		public static bool? ToNullableBool(this DevExpress.Xamarin.Android.Editors.CheckEditValue value) {
			if(value == CheckEditValue.Indeterminate)
				return null;
			if(value == CheckEditValue.UnChecked)
				return false;
			else
				return true;
		}
		public static DevExpress.Xamarin.Android.Editors.CheckBoxPosition ToNative(this CheckBoxPosition value) {
			switch(value) {
				case CheckBoxPosition.Default:
					return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.Default;
				case CheckBoxPosition.Before:
					return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.Before;
				case CheckBoxPosition.After:
					return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.After;
				case CheckBoxPosition.Auto:
					return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.Auto;
				default:
					// Values with no native counterpart throw instead of being mapped to a
					// default.
					throw new ArgumentOutOfRangeException(nameof(value), "The specified value is not supported.");
			}
		}
		/// <summary>
		/// For Default and After, the checkbox is fixed at Start and the alignment picks the
		/// vertical gravity. For Before and Auto, it is fixed at Top and the alignment picks the
		/// horizontal gravity. For example, Before with End gives End | Top.
		/// </summary>
		public static GravityFlags GetCheckboxGravity(CheckBoxPosition position, TextAlignment alignment) {
			GravityFlags horizontal;
			GravityFlags vertical;
			switch(position) {
				case CheckBoxPosition.Default:
				case CheckBoxPosition.After:
					horizontal = GravityFlags.Start;
					switch(alignment) {
						case TextAlignment.Start:
							vertical = GravityFlags.Top;
							break;
						case TextAlignment.Center:
							vertical = GravityFlags.CenterVertical;
							break;
						case TextAlignment.End:
							vertical = GravityFlags.Bottom;
							break;
						default:
							throw new InvalidEnumArgumentException($"The specified '{nameof(alignment)}' value is not supported.");
					}
					break;
				case CheckBoxPosition.Before:
				case CheckBoxPosition.Auto:
					vertical = GravityFlags.Top;
					switch(alignment) {
						case TextAlignment.Start:
							horizontal = GravityFlags.Start;
							break;
						case TextAlignment.Center:
							horizontal = GravityFlags.CenterHorizontal;
							break;
						case TextAlignment.End:
							horizontal = GravityFlags.End;
							break;
						default:
							throw new InvalidEnumArgumentException($"The specified '{nameof(alignment)}' value is not supported.");
					}
					break;
				default:
					throw new InvalidEnumArgumentException($"The specified '{nameof(position)}' value is not supported.");
			}
			return horizontal | vertical;
		}
		/// <summary>
		/// Start, Center and End map to Start, CenterHorizontal and End horizontally, and to Top,
		/// CenterVertical and Bottom vertically. For example, Center with End gives
		/// CenterHorizontal | Bottom.
		/// </summary>
		public static GravityFlags GetGravity(TextAlignment horizontalAlignment, TextAlignment verticalAlignment) {
			GravityFlags horizontal;
			switch(horizontalAlignment) {
				case TextAlignment.Start:
					horizontal = GravityFlags.Start;
					break;
				case TextAlignment.Center:
					horizontal = GravityFlags.CenterHorizontal;
					break;
				case TextAlignment.End:
					horizontal = GravityFlags.End;
					break;
				default:
					throw new InvalidEnumArgumentException($"The specified '{nameof(horizontalAlignment)}' value is not supported.");
			}
			GravityFlags vertical;
			switch(verticalAlignment) {
				case TextAlignment.Start:
					vertical = GravityFlags.Top;
					break;
				case TextAlignment.Center:
					vertical = GravityFlags.CenterVertical;
					break;
				case TextAlignment.End:
					vertical = GravityFlags.Bottom;
					break;
				default:
					throw new InvalidEnumArgumentException($"The specified '{nameof(verticalAlignment)}' value is not supported.");
			}
			return horizontal | vertical;
		}
	}
}
