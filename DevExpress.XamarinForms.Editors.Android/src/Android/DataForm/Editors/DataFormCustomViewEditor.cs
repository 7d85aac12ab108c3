/*
 * Data form editor for a custom item that hosts a user-supplied Xamarin.Forms view. Configure
 * builds or reuses the view's renderer, wraps it in a RendererContainer and forwards that
 * container's layout requests to the view. Unless the user set the view's BindingContext, it
 * follows the form's DataObject. The edited value lives in the item's EditorValue, and a flag lets
 * commits be skipped when nothing changed since the last reset.
 */
namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
	using System;
	using global::Android.Content;
	using global::Android.Views;
	using XFPlatform = global::Xamarin.Forms.Platform.Android;
	using DevExpress.XamarinForms.DataForm;
	using System.ComponentModel;
	using DevExpress.XamarinForms.Editors.Internal;
	using global::Xamarin.Forms;
	using AView = global::Android.Views.View;

	class DataFormCustomViewEditor : DataFormAbstractEditorBase {
		readonly Context context;
		/// <summary>
		/// Set by OnEditorPropertyChangedCore and cleared by ResetEditorValueCore; while it is
		/// false, CommitEditorValue reports success without committing.
		/// </summary>
		bool isEditorValueBackdoorChanged;
		global::Xamarin.Forms.View customView;
		AView nativeView;
		/// <summary>
		/// True when the view had BindingContext set before this editor took it, or got any
		/// non-null context later; the view then stops receiving DataObject updates.
		/// </summary>
		bool isCustomViewBindingContextManualSet;

		public override AView View {
			get {
				if (!(nativeView is RendererContainer)) {
					if (nativeView is ViewGroup parent && parent.ChildCount > 0)
						return parent.GetChildAt(0);
				}
				return nativeView;
			}
		}

		protected override string EditorValuePropertyName => nameof(DataFormCustomItem.EditorValue);
		protected override Element PropertyChangedTarget => Item;

		public DataFormCustomViewEditor(Context context, DataFormView dataForm, DataFormItem item) : base(dataForm, item) {
			this.context = context;
			DataForm.PropertyChanged += DataForm_PropertyChanged;
			Item.PropertyChanged += OnEditorPropertyChanged;
		}
		void DataForm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == nameof(DataFormView.DataObject)) {
				if (customView != null && !isCustomViewBindingContextManualSet) {
					customView.BindingContext = DataForm.DataObject;
					// Assigning BindingContext above raises BindingContextChanged, which sets the
					// flag to true; resetting it here keeps the view following later DataObject
					// changes.
					isCustomViewBindingContextManualSet = false;
				}
			}
		}
		void CustomView_BindingContextChanged(object sender, EventArgs e) {
			if (customView?.BindingContext != null) {
				isCustomViewBindingContextManualSet = true;
			}
		}

		void ResetNativeView() {
			nativeView = null;
			if (customView != null) {
				var xfRenderer = XFPlatform.Platform.GetRenderer(customView);
				if (xfRenderer == null) xfRenderer = XFPlatform.Platform.CreateRendererWithContext(customView, context);
				var rendererContainer = new RendererContainer(context, xfRenderer, null);
				rendererContainer.LayoutRequested += OnRendererContainerLayoutRequested;
				nativeView = rendererContainer;
				customView.Unfocused += OnEditorLostFocus;
				// Records whether BindingContext was already set on the view before the editor
				// wrapped it.
				isCustomViewBindingContextManualSet = customView.IsSet(BindableObject.BindingContextProperty);
				if (!isCustomViewBindingContextManualSet) {
					customView.BindingContext = DataForm.DataObject;
				}
				// Subscribed only after the DataObject assignment, so the editor's own assignment
				// is not counted as a manual one.
				customView.BindingContextChanged += CustomView_BindingContextChanged;
			}
		}
		void OnRendererContainerLayoutRequested(object sender, EventArgs e) {
			customView?.PlatformSizeChanged();
		}

		protected override void ResetEditorValueCore() {
			if (Item is DataFormCustomItem customItem) {
				customItem.EditorValue = Item.GetValue();
				// Cleared after the assignment, so the reset itself does not count as a pending
				// edit.
				isEditorValueBackdoorChanged = false;
			}
		}
		protected override void OnEditorPropertyChangedCore() {
			isEditorValueBackdoorChanged = true;
			base.OnEditorPropertyChangedCore();
		}
		public override bool CommitEditorValue() {
			if (!isEditorValueBackdoorChanged) {
				return true;
			}
			return base.CommitEditorValue();
		}
		public override void Configure() {
			if (Item is DataFormCustomItem customItem) {
				// Only a different EditorView instance tears down the old one and builds a new
				// renderer; configuring again with the same view keeps it.
				if (customView != customItem.EditorView) {
					ReleaseCurrentEditor();
					customView = customItem.EditorView;
					ResetNativeView();
				}
				// The AutomationId is copied only when it is set on the item and the native view
				// has no description yet.
				if (nativeView != null &&
					string.IsNullOrEmpty(nativeView.ContentDescription) &&
					Item.IsSet(global::Xamarin.Forms.Element.AutomationIdProperty)) {
					nativeView.ContentDescription = customItem.AutomationId;
				}
			}
		}

		protected override object GetEditorValue() {
			return Item is DataFormCustomItem customItem ? customItem.EditorValue : Item.GetValue();
		}
		void ReleaseCurrentEditor() {
			if (customView != null) {
				customView.Parent = null;
				customView.Unfocused -= OnEditorLostFocus;
				customView.BindingContextChanged -= CustomView_BindingContextChanged;
				customView = null;
				if (nativeView is RendererContainer rendererContainer) {
					rendererContainer.LayoutRequested -= OnRendererContainerLayoutRequested;
				}
				nativeView = null;
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				DataForm.PropertyChanged -= DataForm_PropertyChanged;
				Item.PropertyChanged -= OnEditorPropertyChanged;
				ReleaseCurrentEditor();
			}
			base.Dispose(disposing);
		}
	}
}
