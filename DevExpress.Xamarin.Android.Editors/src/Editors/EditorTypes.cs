// A type of the DevExpress Android editors binding that the generated binding lacked, written plain (empty bodies, default values): compiled only, nothing of it runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// This is sealed with a private handle constructor, so instances cannot be created from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DXCharacterCasing", DoNotGenerateAcw=true)]
	public sealed class DXCharacterCasing : global::Java.Lang.Enum {
		DXCharacterCasing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Normal, Upper and Lower each return null.
		/// </summary>
		public static DXCharacterCasing Normal => null;
		public static DXCharacterCasing Upper => null;
		public static DXCharacterCasing Lower => null;
	}

	/// <summary>
	/// Unlike DXCharacterCasing, this exposes no static members, and HitTestType below is the same.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DXVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class DXVerticalAlignment : global::Java.Lang.Enum {
		DXVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/editors/HitTestType", DoNotGenerateAcw=true)]
	public sealed class HitTestType : global::Java.Lang.Enum {
		HitTestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// This adds no members of its own to IBaseGestureListener and only gives it a separate Java
	/// name.
	/// </summary>
	[Register ("com/devexpress/editors/EditorGestureListener", "", "DevExpress.Xamarin.Android.Editors.IEditorGestureListenerInvoker")]
	public interface IEditorGestureListener : IBaseGestureListener, IJavaObject, IDisposable, IJavaPeerable {
	}

	/// <summary>
	/// OnClick has an empty body and does not call OnHandledClick, so a subclass's OnHandledClick
	/// is not reached through OnClick here.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/OnClickHandledListener", DoNotGenerateAcw=true)]
	public abstract class OnClickHandledListener : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener {
		public void OnClick (global::Android.Views.View v) {}
		public abstract bool OnHandledClick (global::Android.Views.View v);
	}

	public class EditActionEventArgs : EventArgs {
	}

	/// <summary>
	/// Each getter in these event-args classes returns the type's default: false, 0 or null.
	/// </summary>
	public class DropDownStateChangedEventArgs : EventArgs {
		public bool IsDropDownOpened => false;
	}

	public class DialogStateChangedEventArgs : EventArgs {
		public bool IsDialogShown => false;
	}

	public class SelectionChangedEventArgs : EventArgs {
		public int SelStart => 0;
		public int SelEnd => 0;
	}

	public class TextChangedEventArgs : EventArgs {
		public global::Java.Lang.ICharSequence Text => null;
	}

	/// <summary>
	/// The mono/ path with no DoNotGenerateAcw means the build does generate a Java wrapper under
	/// this name for the internal class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/OnEditActionListenerImplementor")]
	internal sealed class IOnEditActionListenerImplementor : global::Java.Lang.Object, IOnEditActionListener {
		/// <summary>
		/// Handler is a public field holding the delegate that callbacks are meant to be forwarded
		/// to.
		/// </summary>
		public EventHandler<EditActionEventArgs> Handler;

		/// <summary>
		/// The sender argument is not stored.
		/// </summary>
		public IOnEditActionListenerImplementor (object sender) {}

		/// <summary>
		/// This returns false for every actionId.
		/// </summary>
		public bool OnEditorAction ([GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId) => false;

		/// <summary>
		/// This returns true when no handler is attached, and it throws NullReferenceException if
		/// value itself is null.
		/// </summary>
		internal static bool __IsEmpty (IOnEditActionListenerImplementor value) => value.Handler == null;
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor")]
	internal sealed class IDropDownStateChangedListenerImplementor : global::Java.Lang.Object, IDropDownStateChangedListener {
		public EventHandler<DropDownStateChangedEventArgs> Handler;

		public IDropDownStateChangedListenerImplementor (object sender) {}

		/// <summary>
		/// The edit and the flag are received, but nothing is forwarded to Handler.
		/// </summary>
		public void OnDropDownStateChanged (EditBase edit, bool isDropDownOpened) {}

		internal static bool __IsEmpty (IDropDownStateChangedListenerImplementor value) => value.Handler == null;
	}
}
