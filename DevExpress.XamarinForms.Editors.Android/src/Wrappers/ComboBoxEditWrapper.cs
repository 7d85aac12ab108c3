/*
 * Binds a Forms ComboBoxEdit to the native combo box editor. Setup wires the native formatter,
 * drop-down and filter events, and the collection owner; Connect and Disconnect manage the
 * Forms-side events, and Disconnect also releases native resources. UpdateValue routes a changed
 * property by name to its update method, while UpdateAll applies them all. Drop-down state syncs
 * both ways: native open/close writes IsDropDownOpen back, and element changes open or close the
 * native list. A shared locker stops either direction from echoing the other. The owner wrappers
 * supply the native list with a Forms-rendered collection view and the selected item's text.
 */
using System;
using System.Windows.Input;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.Xamarin.Android.Utils.PopupManagers;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Internal;
using DevExpress.XamarinForms.Popup;
using Java.Lang;
using NativeComboBoxEdit = DevExpress.Xamarin.Android.Editors.ComboBoxEdit;
using NativeView = Android.Views.View;
using Object = Java.Lang.Object;
using FormsColor = Xamarin.Forms.Color;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
namespace DevExpress.XamarinForms.Editors.Wrappers {
	class ComboBoxEditWrapper : ItemsEditBaseWrapper<ComboBoxEdit, NativeComboBoxEdit, IComboBoxEditController> {
		protected override bool RequiresInputModeChange { get { return true; } }
		/// <summary>
		/// Native affix size in pixels, captured the first time a non-default affix font is
		/// applied. Zero means nothing has been captured yet.
		/// </summary>
		float defaultAffixFontTextSize;
		Typeface defaultAffixTextTypeface;
		#region property locker
		/// <summary>
		/// Guards drop-down state sync so a change coming from one side is not pushed back to that
		/// side.
		/// </summary>
		Locker DropDownPropertyLocker = new Locker();
		#endregion
		public override NativeComboBoxEdit CreateNativeView() {
			return new NativeComboBoxEdit(Context);
		}
		public override void Setup() {
			base.Setup();
			Control.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
			Control.DropDownStateChange += OnDropDownStateChange;
			Control.FilterTextChanged += OnFilterTextChanged;
			// The owner gives the native control its list view, the selected item text, and the
			// selection clearing.
			Control.CollectionViewOwner = new ComboBoxCollectionViewOwnerWrapper(Element, Context);
		}
		public override void Connect() {
			base.Connect();
			Element.ItemFormatterChanged += OnElementItemFormatterChanged;
			Element.SelectionChanged += VirtualViewSelectionChanged;
		}
		protected void VirtualViewSelectionChanged(object sender, EventArgs e) {
			Control.HandleSelectionChanged();
		}
		/// <summary>
		/// Each side is unhooked only if it is non-null, so Disconnect can run with either side
		/// already gone.
		/// </summary>
		public override void Disconnect() {
			base.Disconnect();
			if (Control != null) {
				Control.DropDownStateChange -= OnDropDownStateChange;
				Control.FilterTextChanged -= OnFilterTextChanged;
				Control.CollectionViewOwner = null;
				Control.ReleaseResources();
			}
			if (Element != null) {
				Element.ItemFormatterChanged -= OnElementItemFormatterChanged;
				Element.SelectionChanged -= VirtualViewSelectionChanged;
			}
		}
		public override void UpdateValue(string property) {
			switch (property) {
				case "Keyboard":
					UpdateKeyboard();
					break;
				// The custom editor's binding context is refreshed first. The template is rebuilt
				// only when it depends on data, and then the display text is recomputed.
				case "SelectedItem":
					UpdateCustomInternalEditorBindingContext();
					if (Element.IsCustomEditorTemplateDependentOnData())
						UpdateCustomInternalEditor();
					UpdateDisplayText();
					break;
				case "IsFilterEnabled":
					UpdateFilterEnabled();
					break;
				case "KeepFocusOnItemSelection":
					UpdateKeepFocusOnItemSelection();
					break;
				case "IsDropDownOpen":
					UpdateDropDownOpen();
					break;
				case "IsDropDownIconVisible":
					UpdateIsDropDownIconVisible();
					break;
				case "DropDownIcon":
				// Both icons are combined into one drawable, so either change rebuilds it.
				case "DropUpIcon":
					UpdateDropDownIcon();
					break;
				case "DropDownIconColor":
					UpdateDropDownIconColor();
					break;
				case "DropDownBackgroundColor":
					UpdateDropDownBackgroundColor();
					break;
				case "Prefix":
					UpdatePrefix();
					break;
				case "Suffix":
					UpdateSuffix();
					break;
				case "AffixIndent":
					UpdateAffixIndent();
					break;
				case "AffixFontAttributes":
				case "AffixFontSize":
				case "AffixFontFamily":
					UpdateAffixFont();
					break;
				case "AffixColor":
					UpdateAffixColor();
					break;
				case "DisabledAffixColor":
					UpdateDisabledAffixColor();
					break;
				default:
					base.UpdateValue(property);
					break;
			}
		}
		public override void UpdateAll() {
			base.UpdateAll();
			UpdateKeyboard();
			UpdateDisplayText();
			UpdateFilterEnabled();
			UpdateKeepFocusOnItemSelection();
			// With a custom icon, visibility is first turned off. The callback in
			// UpdateDropDownIcon reapplies IsDropDownIconVisible once a drawable is assigned.
			if (Element.DropDownIcon != null)
				Control.DropDownIconVisible = false;
			else
				UpdateIsDropDownIconVisible();
			UpdateDropDownIcon();
			UpdateDropDownBackgroundColor();
			UpdatePrefix();
			UpdateSuffix();
			UpdateAffixIndent();
			UpdateAffixFont();
			UpdateAffixColor();
			UpdateDisabledAffixColor();
			// Applied only when explicitly set, so an unset default does not clear the filter or
			// dismiss the list.
			if (Element.IsSet(ComboBoxEdit.IsDropDownOpenProperty))
				UpdateDropDownOpen();
		}
		/// <summary>
		/// Drop-down and drop-up icon changes rebuild the combined icon. Other icon types go to the
		/// base handling.
		/// </summary>
		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			switch (e.IconType) {
				case IconType.DropDown:
				case IconType.DropUp:
					UpdateDropDownIcon();
					return;
			}
			base.OnIconPropertyChanged(sender, e);
		}
		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdateDropDownIconColor();
		}
		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			Control.DisabledDropDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
		}
		/// <summary>
		/// A custom editor template is bound to the currently selected item.
		/// </summary>
		protected override object GetBindingContextForCustomEditor() {
			return Element.SelectedItem;
		}
		void OnFilterTextChanged(object sender, NativeComboBoxEdit.FilterTextChangedEventArgs e) {
			PerformFiltering(e.FilterText);
		}
		/// <summary>
		/// The data provider receives the filter as a string, where null clears it. The raw
		/// sequence is also pushed into the read-only SearchText through its property key.
		/// </summary>
		void PerformFiltering(ICharSequence constraint) {
			Element.DataProvider.ApplyFilterText(constraint?.ToString());
			((IElementController)Controller).SetValueFromRenderer(ComboBoxEdit.SearchTextPropertyKey, constraint);
		}
		/// <summary>
		/// Skipped while UpdateDropDownOpen holds the locker, so an element-driven open or close is
		/// not written back to the element.
		/// </summary>
		void OnDropDownStateChange(object sender, DropDownStateChangedEventArgs e) {
			DropDownPropertyLocker.DoLockedActionIfNotLocked(() => {
				((IElementController)Controller).SetValueFromRenderer(ItemsEditBase.IsDropDownOpenProperty, e.IsDropDownOpened);
			});
		}
		/// <summary>
		/// Turning filtering off first applies a null filter, so the list is not left showing a
		/// filtered subset.
		/// </summary>
		void UpdateFilterEnabled() {
			if(!Element.IsFilterEnabled)
				PerformFiltering(null);
			Control.FilterEnabled = Element.IsFilterEnabled;
		}
		void UpdateKeepFocusOnItemSelection() {
			Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
		}
		/// <summary>
		/// Opening shows the list. Closing first restores the unfiltered items, then dismisses.
		/// </summary>
		void UpdateDropDownOpen() {
			DropDownPropertyLocker.DoLockedActionIfNotLocked(() => {
				if(Element.IsDropDownOpen) {
					Control.ShowDropDown();
					return;
				}
				ClearTextFilter();
				Control.DismissDropDown();
			});
		}
		/// <summary>
		/// Resets the collection view to the full wrapped collection. It does nothing if the
		/// collection view has not been created.
		/// </summary>
		void ClearTextFilter() {
			var collectionView = Element.CollectionView;
			if(collectionView == null)
				return;
			collectionView.ItemsSource = Element.CollectionWrapper.Collection;
		}
		/// <summary>
		/// Icon visibility changes the editor's size, so the element is told to remeasure.
		/// </summary>
		void UpdateIsDropDownIconVisible() {
			Control.DropDownIconVisible = Element.IsDropDownIconVisible;
			Element.PlatformSizeChanged();
		}
		/// <summary>
		/// With no drawables, the icon is cleared; with one, that one is used for every state. With
		/// both, a StateListDrawable shows the drop-up icon in the checked state and the drop-down
		/// icon otherwise. CheckedState is added first because the empty DefaultState matches any
		/// state.
		/// </summary>
		void UpdateDropDownIcon() {
			UpdateIconCore(Element.DropDownIcon, Element.DropUpIcon, (dropDownDrawable, dropUpDrawable) =>
			{
				if(dropDownDrawable == null && dropUpDrawable == null) {
					Control.DropDownIcon = null;
					UpdateIsDropDownIconVisible();
					return;
				}
				if(dropUpDrawable == null) {
					Control.DropDownIcon = dropDownDrawable;
					UpdateIsDropDownIconVisible();
					return;
				}
				if(dropDownDrawable == null) {
					Control.DropDownIcon = dropUpDrawable;
					UpdateIsDropDownIconVisible();
					return;
				}
				var selector = new StateListDrawable();
				selector.AddState(Constants.CheckedState, dropUpDrawable);
				selector.AddState(Constants.DefaultState, dropDownDrawable);
				Control.DropDownIcon = selector;
				UpdateIsDropDownIconVisible();
			});
		}
		void UpdateDropDownBackgroundColor() {
			Control.DropDownBackgroundColor = (int)Element.DefaultThemeStyle.ActualDropDownBackgroundColor.ToAndroid();
		}
		void UpdateKeyboard() {
			Control.InputType = Element.Keyboard.ToInputType();
		}
		void OnElementItemFormatterChanged(object sender, EventArgs e) {
			Control.RefreshDisplayText();
			SetDisplayTextFromNative();
		}
		void UpdateDropDownIconColor() {
			Control.DropDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, ComboBoxEdit.DropDownIconColorProperty);
		}
		/// <summary>
		/// Custom fonts set the affix size in sp. Returning to Font.Default restores the native
		/// typeface and pixel size captured before the first custom font.
		/// </summary>
		void UpdateAffixFont() {
			var font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
			// Nothing has been customized yet, so the native defaults stay untouched.
			if (font == Font.Default && defaultAffixFontTextSize == 0)
				return;
			if (defaultAffixFontTextSize == 0) {
				defaultAffixTextTypeface = Control.AffixTypeface;
				defaultAffixFontTextSize = Control.AffixTextSize;
			}
			if (font == Font.Default) {
				Control.AffixTypeface = defaultAffixTextTypeface;
				Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
			} else {
				Control.AffixTypeface = font.ConvertToTypeface(Element);
				Control.SetAffixTextSize(ComplexUnitType.Sp, font.GetSize());
			}
			Element.PlatformSizeChanged();
		}
		void UpdateAffixIndent() {
			Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent,ComplexUnitType.Dip);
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
		/// The native control recomputes its text for the new selection, and that text is then
		/// copied back to the element.
		/// </summary>
		void UpdateDisplayText() {
			Control.SelectedItemUpdated();
			SetDisplayTextFromNative();
		}
	}
	class ComboBoxCollectionViewOwnerWrapper : CollectionViewOwnerWrapper {
		public ComboBoxCollectionViewOwnerWrapper(ComboBoxEdit element, Context context) : base(element, context) { }
		ComboBoxEdit ComboBoxEditElement { get { return (ComboBoxEdit)Element; } }
		protected override object SelectedItem {
			get { return ComboBoxEditElement.SelectedItem; }
			set { ComboBoxEditElement.SelectedItem = value; }
		}
	}
	/// <summary>
	/// The selected item is the element's chosen suggestion. Writes are ignored, so ClearValue
	/// leaves the chosen suggestion unchanged.
	/// </summary>
	class AutoCompleateCollectionViewOwnerWrapper : CollectionViewOwnerWrapper {
		public AutoCompleateCollectionViewOwnerWrapper(AutoCompleteEdit element, Context context) : base(element, context) { }
		AutoCompleteEdit AutoCompleateEditElement { get { return (AutoCompleteEdit)Element; } }
		protected override object SelectedItem {
			get { return AutoCompleateEditElement.ChosenSuggestion; }
			set { return; }
		}
	}
	/// <summary>
	/// Java-side object that the native editor queries for its list view and selection. Subclasses
	/// map SelectedItem to their element; the base one is a plain auto-property.
	/// </summary>
	class CollectionViewOwnerWrapper : Object, ICollectionViewOwner {
		Context Context { get; }
		DevExpress.XamarinForms.Popup.Android.PopupContentRendererContainer contentContainer;
		public CollectionViewOwnerWrapper(ItemsEditBase element, Context context) {
			Element = element;
			Context = context;
		}
		/// <summary>
		/// Ensures the Forms collection view exists. The first call renders it into a popup
		/// container, and later calls return that cached container.
		/// </summary>
		public NativeView CollectionView {
			get {
				Element.EnsureCollectionView();
				if (contentContainer != null)
					return contentContainer;
				var renderer = Platform.CreateRendererWithContext(Element.CollectionView, Context);
				Platform.SetRenderer(Element.CollectionView, renderer);
				contentContainer = new DevExpress.XamarinForms.Popup.Android.PopupContentRendererContainer(Context, renderer);
				return contentContainer;
			}
		}
		/// <summary>
		/// Formats the selected item with the element's current formatter and wraps the result as a
		/// Java string.
		/// </summary>
		public ICharSequence SelectedItemTextFormatted {
			get {
				var text = Element.ItemFormatter.Format(SelectedItem);
				return new Java.Lang.String(text);
			}
		}
		public bool HasValue { get { return SelectedItem != null; } }
		public bool IsDataSourceEmpty { get { return Element.CollectionWrapper.Count == 0; } }
		protected virtual object SelectedItem { get; set; }
		protected ItemsEditBase Element { get; }
		public void ClearValue() {
			SelectedItem = null;
		}
		public void EnsureSelectionVisible() {
			Element.EnsureSelectionVisible();
		}
		/// <summary>
		/// The cached container is disposed only on explicit disposal, not on the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if (!disposing)
				return;
			contentContainer?.Dispose();
			contentContainer = null;
		}
	}
	/// <summary>
	/// Adapts a Forms ItemFormatter for the native control. Items arrive as CSObjectWrapper and are
	/// unwrapped before formatting; any other object yields null text.
	/// </summary>
	class ItemFormatterWrapper : Object, NativeComboBoxEdit.IFormatter {
		ItemFormatter formatter;
		public ItemFormatterWrapper(ItemFormatter formatter) {
			this.formatter = formatter;
		}
		public string Format(Object jitem) {
			var wrapper = jitem as CSObjectWrapper;
			if(wrapper == null)
				return null;
			return formatter.Format(wrapper.Item);
		}
	}
}
