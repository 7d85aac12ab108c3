// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// The inheritance chain runs ComboBoxEdit, then ItemsEditBase, then TextEditBase, then
	/// EditBase, so the text and selection members come from TextEditBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit", DoNotGenerateAcw=true)]
	public class ComboBoxEdit : ItemsEditBase {
		/// <summary>
		/// The context is ignored, and the zero handle with DoNotTransfer is passed up through
		/// ItemsEditBase's protected constructor.
		/// </summary>
		public ComboBoxEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {}

		public global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner CollectionViewOwner { get; set; }
		/// <summary>
		/// IFormatter.Format turns one item, typed as Java.Lang.Object, into the string shown for
		/// it.
		/// </summary>
		public IFormatter Formatter { get; set; }
		public bool FilterEnabled { get; set; }
		public bool KeepFocusOnItemSelection { get; set; }
		/// <summary>
		/// These drop-down colours are ints, matching the int colour style of Chip.
		/// </summary>
		public int DropDownBackgroundColor { get; set; }
		public global::Android.Graphics.Drawables.Drawable DropDownIcon { get; set; }
		public int DropDownIconColor { get; set; }
		public int DisabledDropDownIconColor { get; set; }
		public bool DropDownIconVisible { get; set; }
		public void ShowDropDown () {}
		public void HandleSelectionChanged () {}
		public void RefreshDisplayText () {}
		public void ReleaseResources () {}
		public void SelectedItemUpdated () {}
		/// <summary>
		/// This uses the shared DropDownStateChangedEventArgs from EditorTypes.cs, whose
		/// IsDropDownOpened returns false.
		/// </summary>
		public event EventHandler<DropDownStateChangedEventArgs> DropDownStateChange;
		public event EventHandler<FilterTextChangedEventArgs> FilterTextChanged;

		/// <summary>
		/// FilterText returns null and is an ICharSequence rather than a string.
		/// </summary>
		public class FilterTextChangedEventArgs : EventArgs {
			public global::Java.Lang.ICharSequence FilterText => null;
		}

		/// <summary>
		/// The invoker name uses the '/' nested-type notation, so it is tied to IFormatter staying
		/// inside ComboBoxEdit.
		/// </summary>
		[Register ("com/devexpress/editors/ComboBoxEdit$Formatter", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker")]
		public interface IFormatter : IJavaObject, IDisposable, IJavaPeerable {
			string Format (global::Java.Lang.Object item);
		}
	}
}
