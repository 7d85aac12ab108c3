/*
 * Connects a Xamarin.Forms ChipGroup element to the native Android chip group control.
 * BaseChipGroupWrapper builds the native view with a ChipGroupActionImplementation that reports
 * native layout changes back to the element. Setup creates a CGViewProvider; Connect then attaches
 * it to the control and pushes every public property of T through ApplyPropertyChange. Later
 * single-property changes arrive through UpdateValue and go through the same switch. Setup must
 * run before Connect and Disconnect, because both call into the provider that only Setup creates.
 */
using System;
using System.Reflection;
using Android.Content;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.Xamarin.Android.Editors.Pickers.Providers;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.Editors.Android;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ViewGroup = Android.Views.ViewGroup;
using NativeChipGroup = DevExpress.Xamarin.Android.Editors.ChipGroup;

namespace DevExpress.XamarinForms.Editors.Wrappers {
	/// <summary>
	/// Registered on the native control as its ChipGroupAction, so the native side can notify the
	/// Forms element after a layout pass.
	/// </summary>
	class ChipGroupActionImplementation : Java.Lang.Object, IChipGroupAction {
		readonly ChipGroup chipGroup;
		Locker LayoutLocker { get; set; } = new Locker();

		public ChipGroupActionImplementation(ChipGroup chipGroup) {
			this.chipGroup = chipGroup;
		}
		/// <summary>
		/// Goes through this instance's own LayoutLocker, so the guard applies to one chip group
		/// only.
		/// </summary>
		public void OnLayoutChanged() {
			LayoutLocker.DoLockedActionIfNotLocked(() => chipGroup.NativeSizeChanged());
		}
	}
	public class BaseChipGroupWrapper<T> : DXViewWrapper<T, NativeChipGroup> where T : ChipGroup {
		/// <summary>
		/// Internal so derived wrappers such as InputChipGroupWrapper can reach the provider; it
		/// stays null until Setup runs.
		/// </summary>
		internal CGViewProvider<T> viewProvider;

		public override void Connect() {
			base.Connect();
			viewProvider.Connect();
			// Skips the assignment when the control already holds this provider, which happens on
			// a reconnect.
			if (Control.Provider != viewProvider) 
				Control.Provider = viewProvider;
			// Reapplies all properties after connecting, so the native control matches the
			// element's current state.
			AssignProperties();
		}
		public override void Disconnect() {
			base.Disconnect();
			viewProvider.Disconnect();
		}
		public override NativeChipGroup CreateNativeView() {
			// The cast always succeeds because T is constrained to ChipGroup.
			var action = new ChipGroupActionImplementation((ChipGroup)Element);
			return new NativeChipGroup(Context) { ChipGroupAction = action };
		}
		public override void Setup() {
			base.Setup();
			// Goes through the virtual factory, so a subclass can supply its own provider type.
			viewProvider = CreateViewProvider(Context);
			viewProvider.ViewChanged += OnViewProviderViewChanged;
		}
		public override void UpdateAll() {
			base.UpdateAll();
			// Refreshes the theme before AssignProperties, because most Assign methods read values
			// from DefaultThemeStyle.
			Element.OnThemeChanged();
			AssignProperties();
		}
		internal virtual CGViewProvider<T> CreateViewProvider(Context context) {
			return new CGViewProvider<T>(this, context);
		}

		void OnViewProviderViewChanged(object sender, EventArgs e) {
			// Null-conditional, so a provider event that arrives while no native view exists is
			// ignored.
			Control?.UpdateItems();
		}
		public override void UpdateValue(string property) {
			base.UpdateValue(property);
			ApplyPropertyChange(property);
		}
		void AssignProperties() {
			// Uses reflection over every public instance property of T. Names the switch does not
			// handle fall through without effect, and overrides can add cases of their own.
			PropertyInfo[] allPropertyInfo = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
			foreach (PropertyInfo info in allPropertyInfo)
				ApplyPropertyChange(info.Name);
		}
		/// <summary>
		/// Property names with no matching case do nothing; subclasses override this method and
		/// send unknown names back to base.
		/// </summary>
		protected virtual void ApplyPropertyChange(string propertyName) {
			switch (propertyName) {
				case nameof(ChipGroup.BackgroundColor): {
					AssignBackgroundColor();
					break;
				}
				case nameof(ChipGroup.IsMultiline): {
					AssignLayoutMode();
					break;
				}
				case nameof(ChipGroup.Padding): {
					AssignPadding();
					break;
				}
				case nameof(ChipGroup.HorizontalSpacing): {
					AssignHorizontalSpacing();
					break;
				}
				case nameof(ChipGroup.VerticalSpacing): {
					AssignVerticalSpacing();
					break;
				}
				case nameof(ChipGroup.IsScrollBarVisible): {
					AssignScrollBarVisible();
					break;
				}
			}
		}
		void AssignBackgroundColor() {
			// Reads the theme style's Actual value rather than the element property. Only
			// AssignScrollBarVisible reads the element directly.
			Control.SetBackgroundColor(Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid());
		}
		void AssignVerticalSpacing() {
			// The value from DXToPixels is truncated by the int cast, so 10.7 pixels becomes 10.
			Control.VerticalItemSpacing = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualVerticalSpacing);
		}
		void AssignHorizontalSpacing() {
			Control.HorizontalItemSpacing = (int)Context.DXToPixels(Element.DefaultThemeStyle.ActualHorizontalSpacing);
		}
		void AssignPadding() {
			Thickness padding = Element.DefaultThemeStyle.ActualPadding;
			Control.SetPadding((int)Context.DXToPixels(padding.Left), (int)Context.DXToPixels(padding.Top), (int)Context.DXToPixels(padding.Right), (int)Context.DXToPixels(padding.Bottom));
		}
		void AssignLayoutMode() {
			Control.Multiline = Element.DefaultThemeStyle.ActualIsMultiline;
		}
		void AssignScrollBarVisible() {
			Control.ScrollBarVisible = Element.IsScrollBarVisible;
		}
		
	}
}
