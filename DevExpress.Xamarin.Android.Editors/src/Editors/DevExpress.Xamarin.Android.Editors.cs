/*
 * Wraps an abstract Java Android editor view as a C# ViewGroup subclass. Its properties, constants
 * and methods are forwarded through JNI calls to the static peer-member table, keyed by Java
 * name-and-signature strings. Getters ask the Java object for a value and wrap any returned
 * reference in a managed object that takes over the local reference. Setters and methods marshal
 * arguments into stack-allocated JNI slots and keep managed arguments alive until the call
 * returns. Each overridable member has a managed method that calls into Java, plus a static n_
 * callback with a lazily built delegate that lets Java reach a managed override. The EditAction
 * event is built on top of the OnEditActionListener property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// Binds this managed type to the Java class by its JNI name. DoNotGenerateAcw stops the build
	/// from emitting a Java wrapper class for this type, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/EditBase", DoNotGenerateAcw=true)]
	public abstract class EditBase : global::Android.Views.ViewGroup {
		/// <summary>
		/// The peer-member table caches the JNI class, method and field lookups for the Java class.
		/// Every accessor below passes its name-plus-signature string here, so a mistyped signature
		/// fails only when that member is first called, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditBase", typeof (EditBase));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table. The table owns it, so
		/// callers must not delete it or keep it beyond the table's lifetime.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// This reads through _members each time, so it always returns the same handle as
				// ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so inherited View and ViewGroup plumbing
		/// resolves JNI calls against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so every instance looks up members through the same
			// cache.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding sits in the type
		/// hierarchy. For the InvokeVirtual calls below, the runtime compares the object's managed
		/// type with ThresholdType to choose between virtual and nonvirtual dispatch, so a base
		/// call from a managed override reaches this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The same class handle as class_ref. A subclass binding overrides this with its own
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the peer table, used by the runtime as the boundary between
		/// this binding and managed subclasses of it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor. The runtime calls it when it wraps an existing Java object,
		/// taking the reference with the stated ownership instead of creating a new Java instance.
		/// </summary>
		protected EditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its (Context, AttributeSet, int) constructor in three
		/// steps: start the instance, bind the handle, then run the Java constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe EditBase (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This string must match the Java constructor signature exactly. It is the key for the
			// constructor lookup in both StartCreateInstance and FinishCreateInstance.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			// A non-zero Handle means the Java side built the object first and is now activating
			// its managed peer. Creating a second Java instance here would leave one of the two
			// without a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three JNI argument slots live on the stack and are valid only until this
				// constructor returns. Nothing may keep the pointer beyond that.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context or attrs is sent as a zero (JNI null) handle. Otherwise the
				// handle of the wrapped Java object is sent. The cast assumes every implementation
				// derives from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int style attribute goes as a plain JNI int, so it needs no keep-alive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				// Passing the runtime type means a managed subclass allocates its own Java wrapper
				// class instead of this abstract Java class. The result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef lets this object take over the local reference. This must
				// happen before FinishCreateInstance, which runs the Java constructor on the
				// now-bound object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs here and may call back into managed overrides through
				// the n_ callbacks, so the managed object must already be bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context and attrs wrappers reachable until the JNI calls finish.
				// Otherwise the collector could finalize them and release the Java objects whose
				// raw handles were passed.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Two-argument form matching the Java (Context, int) constructor. It has no attribute set,
		/// and it uses the same start, bind and finish steps as the three-argument form.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe EditBase (global::Android.Content.Context? context, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The key for this overload. It differs from the three-argument key only by the
			// missing AttributeSet, so each overload reaches a distinct Java constructor.
			const string __id = "(Landroid/content/Context;I)V";

			// The same activation guard as the three-argument constructor. An already-bound peer
			// must not create another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defStyleAttr);
				// As above, the runtime type decides which Java class is allocated, so subclasses
				// keep their own wrapper class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the context needs keeping alive. defStyleAttr is a value type copied into
				// its slot.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Reads and writes a Java instance field directly instead of calling a getter or setter,
		/// so no Java method logic runs when the field is read or assigned. The property type
		/// matches the AppCompatImageButton field type in the signature string.
		/// </summary>
		[Register ("clearImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton? ClearImage {
			get {
				// The name-and-type key for the field lookup. If the Java field's type changes,
				// this string and the property type must change together.
				const string __id = "clearImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// GetObjectValue returns a local reference. GetObject with TransferLocalRef takes
				// it over, reusing a registered wrapper when one exists. A null field comes back
				// as null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "clearImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// ToLocalJniHandle makes a temporary local reference, which is zero for null, and
				// SetValue copies it into the field. The finally block deletes only this
				// temporary; the field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The delete runs even if SetValue throws, so repeated failed writes do not
					// use up the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for the endImage field, in the same read-adopt and write-then-delete
		/// pattern as ClearImage. Assigning it does not call any Java setter.
		/// </summary>
		[Register ("endImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton? EndImage {
			get {
				const string __id = "endImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A zero handle comes back as a null wrapper, so callers must handle null before
				// using the button.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "endImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// The temporary local reference is needed because SetValue takes a
				// JniObjectReference, not a managed wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for errorImage. Like the other image fields, it is typed
		/// AppCompatImageButton, matching its signature string.
		/// </summary>
		[Register ("errorImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton? ErrorImage {
			get {
				const string __id = "errorImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Reusing an existing wrapper means repeated reads of an unchanged field return
				// the same managed object, not a new one each time.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// A null value sets the Java field to null. The delete afterwards is harmless for
				// a zero handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for errorTextView, typed as android.widget.TextView. It skips any
		/// Java setter logic, so other Java state tied to this view is not updated by an assignment
		/// here.
		/// </summary>
		[Register ("errorTextView")]
		public global::Android.Widget.TextView? ErrorTextView {
			get {
				const string __id = "errorTextView.Landroid/widget/TextView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Adopting the local reference keeps the local reference table from growing on
				// repeated reads.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "errorTextView.Landroid/widget/TextView;";

				// The local reference only needs to live for the single SetValue call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for helpTextView, following the same TextView field pattern as
		/// errorTextView.
		/// </summary>
		[Register ("helpTextView")]
		public global::Android.Widget.TextView? HelpTextView {
			get {
				const string __id = "helpTextView.Landroid/widget/TextView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Reads the field's current value each time; nothing is cached on the managed
				// side.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "helpTextView.Landroid/widget/TextView;";

				// The finally block below always releases this temporary handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for labelTextView. The signature string fixes the Java field type,
		/// so only TextView instances are accepted.
		/// </summary>
		[Register ("labelTextView")]
		public global::Android.Widget.TextView? LabelTextView {
			get {
				const string __id = "labelTextView.Landroid/widget/TextView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns null when the Java field holds null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "labelTextView.Landroid/widget/TextView;";

				// A fresh local reference per write, released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for prefixView, a TextView field. Writing it replaces the view
		/// reference without running Java setter code.
		/// </summary>
		[Register ("prefixView")]
		public global::Android.Widget.TextView? PrefixView {
			get {
				const string __id = "prefixView.Landroid/widget/TextView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The same adopt-and-release handling as the other TextView fields.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "prefixView.Landroid/widget/TextView;";

				// Zero for a null value, which clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for startImage, an AppCompatImageButton field matching ClearImage
		/// and EndImage.
		/// </summary>
		[Register ("startImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton? StartImage {
			get {
				const string __id = "startImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A null result is possible and passes straight through.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "startImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// Temporary handle for SetValue, deleted right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access for suffixView, the last of the TextView fields, with the same read
		/// and write handling.
		/// </summary>
		[Register ("suffixView")]
		public global::Android.Widget.TextView? SuffixView {
			get {
				const string __id = "suffixView.Landroid/widget/TextView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Reads the live field value; there is no managed-side copy.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "suffixView.Landroid/widget/TextView;";

				// Local reference released in finally whether or not the write succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getActualEditorInputType. It is built on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_getActualEditorInputType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ActualEditorInputType names this method. The runtime calls it
		/// when registering native methods for a managed subclass that overrides the property, so
		/// Java calls reach the override.
		/// </summary>
		static Delegate GetGetActualEditorInputTypeHandler ()
		{
			if (cb_getActualEditorInputType == null)
				cb_getActualEditorInputType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActualEditorInputType);
			return cb_getActualEditorInputType;
		}

		/// <summary>
		/// Java's entry point into managed code. It finds the managed peer for the borrowed this
		/// reference (DoNotTransfer, since the caller owns it) and reads the virtual property,
		/// which runs a managed override if there is one.
		/// </summary>
		static int n_GetActualEditorInputType (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only silences the nullable warning. A missing peer would still cause a
			// NullReferenceException on the next line.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ActualEditorInputType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and overridable. The base getter asks Java through InvokeVirtual, the form
		/// used for members that Java may route to a managed override. The int is returned as is,
		/// with no cast to InputTypes as InputType does.
		/// </summary>
		protected virtual unsafe int ActualEditorInputType {
			[Register ("getActualEditorInputType", "()I", "GetGetActualEditorInputTypeHandler")]
			get {
				const string __id = "getActualEditorInputType.()I";
			
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getActualInternalEditorView callback, created once on demand.
		/// </summary>
		static Delegate cb_getActualInternalEditorView;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ActualInternalEditorView names this method, so overriding the
		/// property in C# makes Java's getter call reach the override.
		/// </summary>
		static Delegate GetGetActualInternalEditorViewHandler ()
		{
			if (cb_getActualInternalEditorView == null)
				cb_getActualInternalEditorView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualInternalEditorView);
			return cb_getActualInternalEditorView;
		}

		/// <summary>
		/// Java callback. The returned view becomes a new local reference, which the JNI frees
		/// automatically when the native call returns to Java.
		/// </summary>
		static IntPtr n_GetActualInternalEditorView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null view returns a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ActualInternalEditorView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public and overridable, typed as any View. A zero handle from Java maps to null.
		/// </summary>
		public virtual unsafe global::Android.Views.View? ActualInternalEditorView {
			[Register ("getActualInternalEditorView", "()Landroid/view/View;", "GetGetActualInternalEditorViewHandler")]
			get {
				const string __id = "getActualInternalEditorView.()Landroid/view/View;";
			
		// Invoked virtually because the member is overridable.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getActualPlaceholder callback.
		/// </summary>
		static Delegate cb_getActualPlaceholder;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ActualPlaceholderFormatted names this method, which wires a
		/// managed override to Java's getActualPlaceholder.
		/// </summary>
		static Delegate GetGetActualPlaceholderHandler ()
		{
			if (cb_getActualPlaceholder == null)
				cb_getActualPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualPlaceholder);
			return cb_getActualPlaceholder;
		}

		/// <summary>
		/// Java callback. It converts whatever ICharSequence the managed property returns into a
		/// Java reference; null becomes a JNI null.
		/// </summary>
		static IntPtr n_GetActualPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// CharSequence.ToLocalJniHandle also accepts managed ICharSequence implementations,
			// not only Java strings.
			return CharSequence.ToLocalJniHandle (__this.ActualPlaceholderFormatted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java CharSequence wrapper, which keeps spans and formatting that the string
		/// form ActualPlaceholder drops. Overriding this also changes what ActualPlaceholder
		/// returns.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence? ActualPlaceholderFormatted {
			[Register ("getActualPlaceholder", "()Ljava/lang/CharSequence;", "GetGetActualPlaceholderHandler")]
			get {
				const string __id = "getActualPlaceholder.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String view over ActualPlaceholderFormatted. Null stays null; otherwise ToString
		/// flattens the sequence, so a bold "Name" span becomes the plain text "Name".
		/// </summary>
		public string? ActualPlaceholder {
			get {
				global::Java.Lang.ICharSequence? __r = ActualPlaceholderFormatted;
				return __r?.ToString ();
			}
		}

		/// <summary>
		/// Delegate cache for the getActualPrefix callback.
		/// </summary>
		static Delegate cb_getActualPrefix;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ActualPrefixFormatted names this method, which connects a
		/// managed override to Java's getActualPrefix.
		/// </summary>
		static Delegate GetGetActualPrefixHandler ()
		{
			if (cb_getActualPrefix == null)
				cb_getActualPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualPrefix);
			return cb_getActualPrefix;
		}

		/// <summary>
		/// Java callback. It hands back the managed property's value as a new local reference, or
		/// JNI null.
		/// </summary>
		static IntPtr n_GetActualPrefix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.ActualPrefixFormatted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable CharSequence getter. Formatting is kept here and dropped by ActualPrefix.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence? ActualPrefixFormatted {
			[Register ("getActualPrefix", "()Ljava/lang/CharSequence;", "GetGetActualPrefixHandler")]
			get {
				const string __id = "getActualPrefix.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Flattens ActualPrefixFormatted to a string, mapping null to null. Because it goes
		/// through the virtual property, an override is respected.
		/// </summary>
		public string? ActualPrefix {
			get {
				global::Java.Lang.ICharSequence? __r = ActualPrefixFormatted;
				return __r?.ToString ();
			}
		}

		/// <summary>
		/// Delegate cache for the getActualSuffix callback.
		/// </summary>
		static Delegate cb_getActualSuffix;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ActualSuffixFormatted names this method, which routes Java's
		/// getActualSuffix to a managed override.
		/// </summary>
		static Delegate GetGetActualSuffixHandler ()
		{
			if (cb_getActualSuffix == null)
				cb_getActualSuffix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualSuffix);
			return cb_getActualSuffix;
		}

		/// <summary>
		/// Java callback. A null sequence from the property returns a zero handle.
		/// </summary>
		static IntPtr n_GetActualSuffix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.ActualSuffixFormatted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable CharSequence getter, read through InvokeVirtual.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence? ActualSuffixFormatted {
			[Register ("getActualSuffix", "()Ljava/lang/CharSequence;", "GetGetActualSuffixHandler")]
			get {
				const string __id = "getActualSuffix.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String form of ActualSuffixFormatted; null propagates, otherwise ToString removes any
		/// spans.
		/// </summary>
		public string? ActualSuffix {
			get {
				global::Java.Lang.ICharSequence? __r = ActualSuffixFormatted;
				return __r?.ToString ();
			}
		}


		/// <summary>
		/// Packed ARGB colour int, passed unchanged both ways. Opaque red 0xFFFF0000 is -65536 as a
		/// C# int. Both accessors call Java nonvirtually, so a Java subclass override of
		/// getAffixColor or setAffixColor is not reached through them.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int AffixColor {
			[global::Android.Runtime.Register ("getAffixColor", "()I", "")]
			get {
				const string __id = "getAffixColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAffixColor", "(I)V", "")]
			set {
				const string __id = "setAffixColor.(I)V";
				// A single stack slot holds the int. No keep-alive is needed because no managed
				// object's handle is passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int accessor pair for the affix indent. The unit is whatever the Java getter uses;
		/// SetAffixIndent further down sends a float in an explicit unit to the two-argument Java
		/// overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int AffixIndent {
			[global::Android.Runtime.Register ("getAffixIndent", "()I", "")]
			get {
				const string __id = "getAffixIndent.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAffixIndent", "(I)V", "")]
			set {
				const string __id = "setAffixIndent.(I)V";
				// One int slot; the value is copied, so nothing needs keeping alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float accessor pair. The unit-aware setter SetAffixTextSize takes the unit first and the
		/// value second, matching the Java (IF) signature, unlike the (FI) indent setters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float AffixTextSize {
			[global::Android.Runtime.Register ("getAffixTextSize", "()F", "")]
			get {
				const string __id = "getAffixTextSize.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAffixTextSize", "(F)V", "")]
			set {
				const string __id = "setAffixTextSize.(F)V";
				// The float travels as a JNI float with no conversion.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface pair. The getter takes over the returned local reference; the setter passes the
		/// Typeface handle and keeps the wrapper alive through the call. Null is sent as a zero
		/// reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Typeface? AffixTypeface {
			[global::Android.Runtime.Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAffixTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setAffixTypeface.(Landroid/graphics/Typeface;)V";
				try {
					// The slot array is allocated inside try so the finally block's KeepAlive
					// covers the whole call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, the collector could release the Typeface's Java object while
					// Java is still reading the raw handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean pair sent as a JNI boolean. Both directions are nonvirtual calls on the Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool AllowAnimations {
			[global::Android.Runtime.Register ("getAllowAnimations", "()Z", "")]
			get {
				const string __id = "getAllowAnimations.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAllowAnimations", "(Z)V", "")]
			set {
				const string __id = "setAllowAnimations.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A Java static getter called on every access; nothing is cached. In tight loops, read it
		/// once into a local instead of calling it repeatedly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int BORDER_MODE_FILLED {
			[global::Android.Runtime.Register ("getBORDER_MODE_FILLED", "()I", "")]
			get {
				const string __id = "getBORDER_MODE_FILLED.()I";
			
		// Static call; no instance or argument slots are needed.
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Another static int read on each access, like BORDER_MODE_FILLED.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int BORDER_MODE_OUTLINED {
			[global::Android.Runtime.Register ("getBORDER_MODE_OUTLINED", "()I", "")]
			get {
				const string __id = "getBORDER_MODE_OUTLINED.()I";
			
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// ARGB colour int for the border, forwarded nonvirtually in both directions.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BorderColor {
			[global::Android.Runtime.Register ("getBorderColor", "()I", "")]
			get {
				const string __id = "getBorderColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBorderColor", "(I)V", "")]
			set {
				const string __id = "setBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java int is cast to BorderMode with no range check, so an int outside the named
		/// members still comes back as an enum value. The setter sends (int)value back unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.BorderMode BorderMode {
			[global::Android.Runtime.Register ("getBorderMode", "()I", "")]
			get {
				const string __id = "getBorderMode.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.BorderMode) __rm;
			}
			[global::Android.Runtime.Register ("setBorderMode", "(I)V", "")]
			set {
				const string __id = "setBorderMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum's underlying int is what Java receives. A member's numeric value must
				// match the Java side's expectations.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int border thickness in the Java getter's unit. SetBorderThickness(float,
		/// ComplexUnitType) sets it from a value in a chosen unit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BorderThickness {
			[global::Android.Runtime.Register ("getBorderThickness", "()I", "")]
			get {
				const string __id = "getBorderThickness.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBorderThickness", "(I)V", "")]
			set {
				const string __id = "setBorderThickness.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float corner radius. SetBottomLeftCornerRadius below adds an explicit unit, and
		/// SetCornerRadius takes one value for all corners.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float BottomLeftCornerRadius {
			[global::Android.Runtime.Register ("getBottomLeftCornerRadius", "()F", "")]
			get {
				const string __id = "getBottomLeftCornerRadius.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBottomLeftCornerRadius", "(F)V", "")]
			set {
				const string __id = "setBottomLeftCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float radius for the bottom-right corner, forwarded nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float BottomRightCornerRadius {
			[global::Android.Runtime.Register ("getBottomRightCornerRadius", "()F", "")]
			get {
				const string __id = "getBottomRightCornerRadius.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBottomRightCornerRadius", "(F)V", "")]
			set {
				const string __id = "setBottomRightCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float text size for the bottom text. SetBottomTextSize takes (unit, value) in that
		/// order.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float BottomTextSize {
			[global::Android.Runtime.Register ("getBottomTextSize", "()F", "")]
			get {
				const string __id = "getBottomTextSize.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBottomTextSize", "(F)V", "")]
			set {
				const string __id = "setBottomTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int indent above the bottom text. SetBottomTextTopIndent takes (value, unit) to set it
		/// from another unit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BottomTextTopIndent {
			[global::Android.Runtime.Register ("getBottomTextTopIndent", "()I", "")]
			get {
				const string __id = "getBottomTextTopIndent.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBottomTextTopIndent", "(I)V", "")]
			set {
				const string __id = "setBottomTextTopIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface pair for the bottom text. The setter keeps the wrapper alive until Java has
		/// taken the reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Typeface? BottomTextTypeface {
			[global::Android.Runtime.Register ("getBottomTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getBottomTextTypeface.()Landroid/graphics/Typeface;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBottomTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setBottomTextTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Ensures the Typeface handle stays valid for the duration of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ARGB int for the box background. SetBoxBackgroundColors accepts a ColorStateList instead
		/// of a single colour.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BoxBackgroundColor {
			[global::Android.Runtime.Register ("getBoxBackgroundColor", "()I", "")]
			get {
				const string __id = "getBoxBackgroundColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBoxBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBoxBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Drawable pair. The getter may return a wrapper already registered for the same Java
		/// drawable; a null drawable is sent as a zero reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Drawables.Drawable? BoxBackgroundDrawable {
			[global::Android.Runtime.Register ("getBoxBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getBoxBackgroundDrawable.()Landroid/graphics/drawable/Drawable;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBoxBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setBoxBackgroundDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Drawable wrapper reachable while Java uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int box height. SetBoxHeight(float, ComplexUnitType) converts from another unit through
		/// its Java overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BoxHeight {
			[global::Android.Runtime.Register ("getBoxHeight", "()I", "")]
			get {
				const string __id = "getBoxHeight.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBoxHeight", "(I)V", "")]
			set {
				const string __id = "setBoxHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int bottom padding of the box. SetBoxPadding and SetBoxPaddingBottom set the same name
		/// through other Java overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BoxPaddingBottom {
			[global::Android.Runtime.Register ("getBoxPaddingBottom", "()I", "")]
			get {
				const string __id = "getBoxPaddingBottom.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBoxPaddingBottom", "(I)V", "")]
			set {
				const string __id = "setBoxPaddingBottom.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int end padding. End, not right, is the name the Java accessor uses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BoxPaddingEnd {
			[global::Android.Runtime.Register ("getBoxPaddingEnd", "()I", "")]
			get {
				const string __id = "getBoxPaddingEnd.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBoxPaddingEnd", "(I)V", "")]
			set {
				const string __id = "setBoxPaddingEnd.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int start padding, forwarded nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BoxPaddingStart {
			[global::Android.Runtime.Register ("getBoxPaddingStart", "()I", "")]
			get {
				const string __id = "getBoxPaddingStart.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBoxPaddingStart", "(I)V", "")]
			set {
				const string __id = "setBoxPaddingStart.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int top padding, the last of the four padding pairs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int BoxPaddingTop {
			[global::Android.Runtime.Register ("getBoxPaddingTop", "()I", "")]
			get {
				const string __id = "getBoxPaddingTop.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBoxPaddingTop", "(I)V", "")]
			set {
				const string __id = "setBoxPaddingTop.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Get-only Rect wrapper; this class has no setter for it. A null result maps to null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Rect? BoxRect {
			[global::Android.Runtime.Register ("getBoxRect", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getBoxRect.()Landroid/graphics/Rect;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static constant getter, called over JNI on every access with no caching.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int CORNER_MODE_CUT {
			[global::Android.Runtime.Register ("getCORNER_MODE_CUT", "()I", "")]
			get {
				const string __id = "getCORNER_MODE_CUT.()I";
			
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Static constant getter with the same per-access JNI cost as CORNER_MODE_CUT.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int CORNER_MODE_ROUND {
			[global::Android.Runtime.Register ("getCORNER_MODE_ROUND", "()I", "")]
			get {
				const string __id = "getCORNER_MODE_ROUND.()I";
			
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getCharacterCasing callback.
		/// </summary>
		static Delegate cb_getCharacterCasing;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract getter of CharacterCasing names this method, so
		/// Java's getCharacterCasing reaches the subclass implementation.
		/// </summary>
		static Delegate GetGetCharacterCasingHandler ()
		{
			if (cb_getCharacterCasing == null)
				cb_getCharacterCasing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterCasing);
			return cb_getCharacterCasing;
		}

		/// <summary>
		/// Java callback. It returns the subclass's value as a local reference, or JNI null.
		/// </summary>
		static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setCharacterCasing callback.
		/// </summary>
		static Delegate cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract setter names this method, which wires Java's
		/// setCharacterCasing to the subclass's setter.
		/// </summary>
		static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
		{
			if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == null)
				cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
			return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		}

		/// <summary>
		/// Java callback for the setter. Both references are borrowed (DoNotTransfer) because the
		/// Java caller still owns them.
		/// </summary>
		static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing> (native_value, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the warning. A null from Java reaches the setter as null, so
			// implementations must accept null.
			__this.CharacterCasing = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Each managed subclass must implement both accessors, and Java reaches them
		/// only through the two n_ callbacks named in the attributes.
		/// </summary>
		public abstract global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing? CharacterCasing { [Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")] get; [Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")] set; }

		/// <summary>
		/// Int indent before the character counter. SetCharacterCounterStartIndent takes (value,
		/// unit) instead.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int CharacterCounterStartIndent {
			[global::Android.Runtime.Register ("getCharacterCounterStartIndent", "()I", "")]
			get {
				const string __id = "getCharacterCounterStartIndent.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCharacterCounterStartIndent", "(I)V", "")]
			set {
				const string __id = "setCharacterCounterStartIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Drawable pair for the clear icon, with the same adopt-on-get and keep-alive-on-set
		/// handling as the other drawables.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Drawables.Drawable? ClearIcon {
			[global::Android.Runtime.Register ("getClearIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getClearIcon.()Landroid/graphics/drawable/Drawable;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setClearIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setClearIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ARGB int for the clear icon, forwarded nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int ClearIconColor {
			[global::Android.Runtime.Register ("getClearIconColor", "()I", "")]
			get {
				const string __id = "getClearIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setClearIconColor", "(I)V", "")]
			set {
				const string __id = "setClearIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cast to IconVisibility with no range check. The ICON_VISIBILITY_MODE_* static getters
		/// expose Java's int constants for comparison.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility ClearIconVisibility {
			[global::Android.Runtime.Register ("getClearIconVisibility", "()I", "")]
			get {
				const string __id = "getClearIconVisibility.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
			}
			[global::Android.Runtime.Register ("setClearIconVisibility", "(I)V", "")]
			set {
				const string __id = "setClearIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Get-only boolean read nonvirtually from Java on each access.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool ContainsFocus {
			[global::Android.Runtime.Register ("getContainsFocus", "()Z", "")]
			get {
				const string __id = "getContainsFocus.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Listener pair. The setter casts the interface to Java.Lang.Object to get its handle, so
		/// a managed implementation must derive from Java.Lang.Object or the cast throws
		/// InvalidCastException. Null clears the listener.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Views.View.IOnFocusChangeListener? ContainsFocusChangeListener {
			[global::Android.Runtime.Register ("getContainsFocusChangeListener", "()Landroid/view/View$OnFocusChangeListener;", "")]
			get {
				const string __id = "getContainsFocusChangeListener.()Landroid/view/View$OnFocusChangeListener;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnFocusChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setContainsFocusChangeListener", "(Landroid/view/View$OnFocusChangeListener;)V", "")]
			set {
				const string __id = "setContainsFocusChangeListener.(Landroid/view/View$OnFocusChangeListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The null check comes before the cast, so null reaches Java as a zero
					// reference instead of throwing.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cast to CornerMode with no range check; the setter sends the enum's int value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.CornerMode CornerMode {
			[global::Android.Runtime.Register ("getCornerMode", "()I", "")]
			get {
				const string __id = "getCornerMode.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.CornerMode) __rm;
			}
			[global::Android.Runtime.Register ("setCornerMode", "(I)V", "")]
			set {
				const string __id = "setCornerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the cursor, forwarded nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int CursorColor {
			[global::Android.Runtime.Register ("getCursorColor", "()I", "")]
			get {
				const string __id = "getCursorColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCursorColor", "(I)V", "")]
			set {
				const string __id = "setCursorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Get-only Drawable for the cursor. No setter is bound here; CursorColor is the writable
		/// member.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Drawables.Drawable? CursorDrawable {
			[global::Android.Runtime.Register ("getCursorDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getCursorDrawable.()Landroid/graphics/drawable/Drawable;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ARGB int for the disabled affix colour, a separate value from AffixColor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledAffixColor {
			[global::Android.Runtime.Register ("getDisabledAffixColor", "()I", "")]
			get {
				const string __id = "getDisabledAffixColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledAffixColor", "(I)V", "")]
			set {
				const string __id = "setDisabledAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled border colour, held apart from BorderColor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledBorderColor {
			[global::Android.Runtime.Register ("getDisabledBorderColor", "()I", "")]
			get {
				const string __id = "getDisabledBorderColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int thickness for the disabled border. SetDisabledBorderThickness offers the (value,
		/// unit) form.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledBorderThickness {
			[global::Android.Runtime.Register ("getDisabledBorderThickness", "()I", "")]
			get {
				const string __id = "getDisabledBorderThickness.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledBorderThickness", "(I)V", "")]
			set {
				const string __id = "setDisabledBorderThickness.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled box background.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledBoxBackgroundColor {
			[global::Android.Runtime.Register ("getDisabledBoxBackgroundColor", "()I", "")]
			get {
				const string __id = "getDisabledBoxBackgroundColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledBoxBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBoxBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled clear icon, paired with ClearIconColor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledClearIconColor {
			[global::Android.Runtime.Register ("getDisabledClearIconColor", "()I", "")]
			get {
				const string __id = "getDisabledClearIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledClearIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledClearIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled end icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledEndIconColor {
			[global::Android.Runtime.Register ("getDisabledEndIconColor", "()I", "")]
			get {
				const string __id = "getDisabledEndIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledEndIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledEndIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled error icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledErrorIconColor {
			[global::Android.Runtime.Register ("getDisabledErrorIconColor", "()I", "")]
			get {
				const string __id = "getDisabledErrorIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledErrorIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledErrorIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled help text.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledHelpTextColor {
			[global::Android.Runtime.Register ("getDisabledHelpTextColor", "()I", "")]
			get {
				const string __id = "getDisabledHelpTextColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledHelpTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledHelpTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled label.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledLabelColor {
			[global::Android.Runtime.Register ("getDisabledLabelColor", "()I", "")]
			get {
				const string __id = "getDisabledLabelColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledLabelColor", "(I)V", "")]
			set {
				const string __id = "setDisabledLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the disabled start icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledStartIconColor {
			[global::Android.Runtime.Register ("getDisabledStartIconColor", "()I", "")]
			get {
				const string __id = "getDisabledStartIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledStartIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledStartIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for disabled text. SetTextColors takes a ColorStateList that can cover several
		/// states in one call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int DisabledTextColor {
			[global::Android.Runtime.Register ("getDisabledTextColor", "()I", "")]
			get {
				const string __id = "getDisabledTextColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getDisplayText callback.
		/// </summary>
		static Delegate cb_getDisplayText;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract DisplayTextFormatted names this method, so Java's
		/// getDisplayText reaches the subclass.
		/// </summary>
		static Delegate GetGetDisplayTextHandler ()
		{
			if (cb_getDisplayText == null)
				cb_getDisplayText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayText);
			return cb_getDisplayText;
		}

		/// <summary>
		/// Java callback. It converts the subclass's ICharSequence to a local reference.
		/// </summary>
		static IntPtr n_GetDisplayText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.DisplayTextFormatted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and get-only. Subclasses supply the text, and DisplayText exposes it as a
		/// string.
		/// </summary>
		public abstract global::Java.Lang.ICharSequence? DisplayTextFormatted { [Register ("getDisplayText", "()Ljava/lang/CharSequence;", "GetGetDisplayTextHandler")] get; }

		/// <summary>
		/// Flattens DisplayTextFormatted; null stays null, and spans are dropped.
		/// </summary>
		public string? DisplayText {
			get {
				global::Java.Lang.ICharSequence? __r = DisplayTextFormatted;
				return __r?.ToString ();
			}
		}

		/// <summary>
		/// Gesture listener pair. Like the focus listener, the setter needs an object derived from
		/// Java.Lang.Object and sends null as a zero reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener? EditorGestureListener {
			[global::Android.Runtime.Register ("getEditorGestureListener", "()Lcom/devexpress/editors/EditorGestureListener;", "")]
			get {
				const string __id = "getEditorGestureListener.()Lcom/devexpress/editors/EditorGestureListener;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEditorGestureListener", "(Lcom/devexpress/editors/EditorGestureListener;)V", "")]
			set {
				const string __id = "setEditorGestureListener.(Lcom/devexpress/editors/EditorGestureListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The null check guards the cast, so clearing the listener does not throw.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// TruncateAt is a Java enum object, not an int, so it travels as a reference. Null is
		/// allowed and sent as zero.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Text.TextUtils.TruncateAt? Ellipsize {
			[global::Android.Runtime.Register ("getEllipsize", "()Landroid/text/TextUtils$TruncateAt;", "")]
			get {
				const string __id = "getEllipsize.()Landroid/text/TextUtils$TruncateAt;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Text.TextUtils.TruncateAt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEllipsize", "(Landroid/text/TextUtils$TruncateAt;)V", "")]
			set {
				const string __id = "setEllipsize.(Landroid/text/TextUtils$TruncateAt;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enum wrapper's handle is passed, and KeepAlive below covers it.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Drawable pair for the end icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Drawables.Drawable? EndIcon {
			[global::Android.Runtime.Register ("getEndIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getEndIcon.()Landroid/graphics/drawable/Drawable;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEndIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setEndIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ARGB int for the end icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int EndIconColor {
			[global::Android.Runtime.Register ("getEndIconColor", "()I", "")]
			get {
				const string __id = "getEndIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEndIconColor", "(I)V", "")]
			set {
				const string __id = "setEndIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gravity flags cast to and from int. CenterVertical is 0x10 (16), and or-ed flags pass
		/// through unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Views.GravityFlags EndIconVerticalGravity {
			[global::Android.Runtime.Register ("getEndIconVerticalGravity", "()I", "")]
			get {
				const string __id = "getEndIconVerticalGravity.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[global::Android.Runtime.Register ("setEndIconVerticalGravity", "(I)V", "")]
			set {
				const string __id = "setEndIconVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flags' combined int value is what Java receives.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean pair whose Java getter is named isEndIconVisible, not get..., as the id string
		/// shows.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool EndIconVisible {
			[global::Android.Runtime.Register ("isEndIconVisible", "()Z", "")]
			get {
				const string __id = "isEndIconVisible.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEndIconVisible", "(Z)V", "")]
			set {
				const string __id = "setEndIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the error colour. A Java-side change reaches a managed override through
		/// OnErrorColorChanged, not through this property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int ErrorColor {
			[global::Android.Runtime.Register ("getErrorColor", "()I", "")]
			get {
				const string __id = "getErrorColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setErrorColor", "(I)V", "")]
			set {
				const string __id = "setErrorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Drawable pair for the error icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Drawables.Drawable? ErrorIcon {
			[global::Android.Runtime.Register ("getErrorIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getErrorIcon.()Landroid/graphics/drawable/Drawable;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setErrorIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setErrorIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ARGB int for the error icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int ErrorIconColor {
			[global::Android.Runtime.Register ("getErrorIconColor", "()I", "")]
			get {
				const string __id = "getErrorIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setErrorIconColor", "(I)V", "")]
			set {
				const string __id = "setErrorIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean pair whose Java getter is isErrorIconVisible.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool ErrorIconVisible {
			[global::Android.Runtime.Register ("isErrorIconVisible", "()Z", "")]
			get {
				const string __id = "isErrorIconVisible.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setErrorIconVisible", "(Z)V", "")]
			set {
				const string __id = "setErrorIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// CharSequence pair for the error text. The setter converts the value to a local reference
		/// first and deletes it in finally, so spans in a managed ISpanned reach Java intact.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? ErrorTextFormatted {
			[global::Android.Runtime.Register ("getErrorText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getErrorText.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setErrorText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setErrorText.(Ljava/lang/CharSequence;)V";
				// Conversion happens before try, so if it throws there is nothing to delete.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary reference; the Java side holds its own if it stores
					// the text.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String form of ErrorTextFormatted. The setter wraps a non-null string in a temporary
		/// Java String, assigns it, then disposes the wrapper; null clears the text with a JNI
		/// null.
		/// </summary>
		public string? ErrorText {
			get {
				global::Java.Lang.ICharSequence? __r = ErrorTextFormatted;
				return __r?.ToString ();
			}
			set {
				var __arg0 = value is null ? null : new Java.Lang.String (value);
				ErrorTextFormatted = __arg0;
				// Dispose drops only the managed wrapper's hold on the Java string. A reference
				// stored by Java keeps the string alive on the Java heap.
				if (__arg0 is not null) __arg0.Dispose ();
			}
		}

		/// <summary>
		/// ARGB int for the border while focused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int FocusedBorderColor {
			[global::Android.Runtime.Register ("getFocusedBorderColor", "()I", "")]
			get {
				const string __id = "getFocusedBorderColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFocusedBorderColor", "(I)V", "")]
			set {
				const string __id = "setFocusedBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int border thickness while focused. SetFocusedBorderThickness takes (value, unit).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int FocusedBorderThickness {
			[global::Android.Runtime.Register ("getFocusedBorderThickness", "()I", "")]
			get {
				const string __id = "getFocusedBorderThickness.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFocusedBorderThickness", "(I)V", "")]
			set {
				const string __id = "setFocusedBorderThickness.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ARGB int for the label while focused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int FocusedLabelColor {
			[global::Android.Runtime.Register ("getFocusedLabelColor", "()I", "")]
			get {
				const string __id = "getFocusedLabelColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFocusedLabelColor", "(I)V", "")]
			set {
				const string __id = "setFocusedLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean pair read and written nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool HasError {
			[global::Android.Runtime.Register ("getHasError", "()Z", "")]
			get {
				const string __id = "getHasError.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHasError", "(Z)V", "")]
			set {
				const string __id = "setHasError.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getHasValue callback.
		/// </summary>
		static Delegate cb_getHasValue;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract HasValue names this method, which lets Java's
		/// getHasValue reach the subclass.
		/// </summary>
		static Delegate GetGetHasValueHandler ()
		{
			if (cb_getHasValue == null)
				cb_getHasValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasValue);
			return cb_getHasValue;
		}

		/// <summary>
		/// Java callback returning the subclass's answer as a JNI boolean.
		/// </summary>
		static bool n_GetHasValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and protected. Each subclass decides this, and Java reads it only through
		/// n_GetHasValue.
		/// </summary>
		protected abstract bool HasValue { [Register ("getHasValue", "()Z", "GetGetHasValueHandler")] get; }

		/// <summary>
		/// CharSequence pair for the help text, converted and released like ErrorTextFormatted.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? HelpTextFormatted {
			[global::Android.Runtime.Register ("getHelpText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getHelpText.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHelpText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setHelpText.(Ljava/lang/CharSequence;)V";
				// A local reference for the duration of the call; zero when value is null.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String form of HelpTextFormatted. A temporary Java String is created for a non-null
		/// value and disposed right after assignment.
		/// </summary>
		public string? HelpText {
			get {
				global::Java.Lang.ICharSequence? __r = HelpTextFormatted;
				return __r?.ToString ();
			}
			set {
				var __arg0 = value is null ? null : new Java.Lang.String (value);
				HelpTextFormatted = __arg0;
				if (__arg0 is not null) __arg0.Dispose ();
			}
		}

		/// <summary>
		/// ARGB int for the help text. SetHelpTextColors sets several states at once.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int HelpTextColor {
			[global::Android.Runtime.Register ("getHelpTextColor", "()I", "")]
			get {
				const string __id = "getHelpTextColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHelpTextColor", "(I)V", "")]
			set {
				const string __id = "setHelpTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Static getter for a visibility mode int, called over JNI on each access.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int ICON_VISIBILITY_MODE_ALWAYS {
			[global::Android.Runtime.Register ("getICON_VISIBILITY_MODE_ALWAYS", "()I", "")]
			get {
				const string __id = "getICON_VISIBILITY_MODE_ALWAYS.()I";
			
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Static getter for the AUTO mode int, not cached.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int ICON_VISIBILITY_MODE_AUTO {
			[global::Android.Runtime.Register ("getICON_VISIBILITY_MODE_AUTO", "()I", "")]
			get {
				const string __id = "getICON_VISIBILITY_MODE_AUTO.()I";
			
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Static getter for the NEVER mode int. Compare it against (int)ClearIconVisibility when
		/// matching raw values.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public static unsafe int ICON_VISIBILITY_MODE_NEVER {
			[global::Android.Runtime.Register ("getICON_VISIBILITY_MODE_NEVER", "()I", "")]
			get {
				const string __id = "getICON_VISIBILITY_MODE_NEVER.()I";
			
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Alignment pair holding a Java object, not an int, so it is passed by reference with
		/// keep-alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment? IconAlignment {
			[global::Android.Runtime.Register ("getIconAlignment", "()Lcom/devexpress/editors/DXVerticalAlignment;", "")]
			get {
				const string __id = "getIconAlignment.()Lcom/devexpress/editors/DXVerticalAlignment;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setIconAlignment", "(Lcom/devexpress/editors/DXVerticalAlignment;)V", "")]
			set {
				const string __id = "setIconAlignment.(Lcom/devexpress/editors/DXVerticalAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int icon indent. SetIconIndent(float, ComplexUnitType) reaches the unit-aware Java
		/// overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int IconIndent {
			[global::Android.Runtime.Register ("getIconIndent", "()I", "")]
			get {
				const string __id = "getIconIndent.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIconIndent", "(I)V", "")]
			set {
				const string __id = "setIconIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int spacing between icons. SetIconSpacing has the (value, unit) form.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int IconSpacing {
			[global::Android.Runtime.Register ("getIconSpacing", "()I", "")]
			get {
				const string __id = "getIconSpacing.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIconSpacing", "(I)V", "")]
			set {
				const string __id = "setIconSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Get-only int read from Java on each access.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int ImeActionId {
			[global::Android.Runtime.Register ("getImeActionId", "()I", "")]
			get {
				const string __id = "getImeActionId.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Get-only CharSequence; ImeActionLabel gives the string form.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? ImeActionLabelFormatted {
			[global::Android.Runtime.Register ("getImeActionLabel", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getImeActionLabel.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Flattens ImeActionLabelFormatted to a string; null stays null.
		/// </summary>
		public string? ImeActionLabel {
			get {
				global::Java.Lang.ICharSequence? __r = ImeActionLabelFormatted;
				return __r?.ToString ();
			}
		}

		/// <summary>
		/// ImeAction cast with no range check. Done is 6 on Android, and any int from Java is
		/// accepted.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Views.InputMethods.ImeAction ImeActionOptions {
			[global::Android.Runtime.Register ("getImeActionOptions", "()I", "")]
			get {
				const string __id = "getImeActionOptions.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.InputMethods.ImeAction) __rm;
			}
			[global::Android.Runtime.Register ("setImeActionOptions", "(I)V", "")]
			set {
				const string __id = "setImeActionOptions.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// InputTypes flags as an int. ClassNumber (2) or-ed with NumberFlagDecimal (8192) sends
		/// 8194, and the getter casts back without validation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Text.InputTypes InputType {
			[global::Android.Runtime.Register ("getInputType", "()I", "")]
			get {
				const string __id = "getInputType.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Text.InputTypes) __rm;
			}
			[global::Android.Runtime.Register ("setInputType", "(I)V", "")]
			set {
				const string __id = "setInputType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getInternalEditor callback.
		/// </summary>
		static Delegate cb_getInternalEditor;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract InternalEditor names this method, which routes
		/// Java's getInternalEditor to the subclass.
		/// </summary>
		static Delegate GetGetInternalEditorHandler ()
		{
			if (cb_getInternalEditor == null)
				cb_getInternalEditor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalEditor);
			return cb_getInternalEditor;
		}

		/// <summary>
		/// Java callback. The TextView returned by the subclass becomes a local reference, or JNI
		/// null.
		/// </summary>
		static IntPtr n_GetInternalEditor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InternalEditor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and get-only. Each subclass supplies the inner text view.
		/// </summary>
		public abstract global::Android.Widget.TextView? InternalEditor { [Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")] get; }

		/// <summary>
		/// Delegate cache for the isMultilineEdit callback.
		/// </summary>
		static Delegate cb_isMultilineEdit;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsMultilineEdit names this method, so a managed override
		/// answers Java's isMultilineEdit.
		/// </summary>
		static Delegate GetIsMultilineEditHandler ()
		{
			if (cb_isMultilineEdit == null)
				cb_isMultilineEdit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMultilineEdit);
			return cb_isMultilineEdit;
		}

		/// <summary>
		/// Java callback reading the virtual property, which runs an override if there is one.
		/// </summary>
		static bool n_IsMultilineEdit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMultilineEdit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and overridable. The base getter asks Java through InvokeVirtual.
		/// </summary>
		protected virtual unsafe bool IsMultilineEdit {
			[Register ("isMultilineEdit", "()Z", "GetIsMultilineEditHandler")]
			get {
				const string __id = "isMultilineEdit.()Z";
			
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Protected, get-only boolean read nonvirtually from Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		protected unsafe bool IsRefreshSuspended {
			[global::Android.Runtime.Register ("isRefreshSuspended", "()Z", "")]
			get {
				const string __id = "isRefreshSuspended.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// ARGB int for the label.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int LabelColor {
			[global::Android.Runtime.Register ("getLabelColor", "()I", "")]
			get {
				const string __id = "getLabelColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLabelColor", "(I)V", "")]
			set {
				const string __id = "setLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean pair whose Java getter is isLabelFloating.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool LabelFloating {
			[global::Android.Runtime.Register ("isLabelFloating", "()Z", "")]
			get {
				const string __id = "isLabelFloating.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLabelFloating", "(Z)V", "")]
			set {
				const string __id = "setLabelFloating.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// CharSequence pair for the label text, with the converted reference released in finally.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? LabelTextFormatted {
			[global::Android.Runtime.Register ("getLabelText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getLabelText.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLabelText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setLabelText.(Ljava/lang/CharSequence;)V";
				// Null becomes a zero handle, which clears the label on the Java side.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String form of LabelTextFormatted, using a temporary Java String that is disposed after
		/// assignment.
		/// </summary>
		public string? LabelText {
			get {
				global::Java.Lang.ICharSequence? __r = LabelTextFormatted;
				return __r?.ToString ();
			}
			set {
				var __arg0 = value is null ? null : new Java.Lang.String (value);
				LabelTextFormatted = __arg0;
				if (__arg0 is not null) __arg0.Dispose ();
			}
		}

		/// <summary>
		/// Float label size. SetLabelTextSize takes (unit, value).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float LabelTextSize {
			[global::Android.Runtime.Register ("getLabelTextSize", "()F", "")]
			get {
				const string __id = "getLabelTextSize.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLabelTextSize", "(F)V", "")]
			set {
				const string __id = "setLabelTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface pair for the label, with keep-alive on set.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Typeface? LabelTypeface {
			[global::Android.Runtime.Register ("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getLabelTypeface.()Landroid/graphics/Typeface;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setLabelTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Protected pair for the layout object. The setter replaces it on the Java side.
		/// CreateDefaultLayout and CreateLayout are the overridable factories for such objects.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		protected unsafe global::Com.Devexpress.Editors.Layout2.Layout? Layout {
			[global::Android.Runtime.Register ("getLayout", "()Lcom/devexpress/editors/layout2/Layout;", "")]
			get {
				const string __id = "getLayout.()Lcom/devexpress/editors/layout2/Layout;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLayout", "(Lcom/devexpress/editors/layout2/Layout;)V", "")]
			set {
				const string __id = "setLayout.(Lcom/devexpress/editors/layout2/Layout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLocale callback.
		/// </summary>
		static Delegate cb_getLocale;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Locale names this method, which wires a managed override to
		/// Java's getLocale.
		/// </summary>
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// Java callback returning the override's Locale as a local reference, or JNI null.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Locale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and overridable, read through InvokeVirtual. Compare with the static
		/// GetLocaleForKeyListener, which takes an explicit TextView.
		/// </summary>
		protected virtual unsafe global::Java.Util.Locale? Locale {
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
			get {
				const string __id = "getLocale.()Ljava/util/Locale;";
			
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Int minimum box height. SetMinBoxHeight takes (value, unit).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int MinBoxHeight {
			[global::Android.Runtime.Register ("getMinBoxHeight", "()I", "")]
			get {
				const string __id = "getMinBoxHeight.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMinBoxHeight", "(I)V", "")]
			set {
				const string __id = "setMinBoxHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int minimum box width. SetMinBoxWidth takes (value, unit).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int MinBoxWidth {
			[global::Android.Runtime.Register ("getMinBoxWidth", "()I", "")]
			get {
				const string __id = "getMinBoxWidth.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMinBoxWidth", "(I)V", "")]
			set {
				const string __id = "setMinBoxWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Listener pair that the EditAction event also writes. Assigning this property directly
		/// replaces the listener the event installed, so event handlers stop firing, and removing
		/// the last event handler sets it back to null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener? OnEditActionListener {
			[global::Android.Runtime.Register ("getOnEditActionListener", "()Lcom/devexpress/editors/OnEditActionListener;", "")]
			get {
				const string __id = "getOnEditActionListener.()Lcom/devexpress/editors/OnEditActionListener;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnEditActionListener", "(Lcom/devexpress/editors/OnEditActionListener;)V", "")]
			set {
				const string __id = "setOnEditActionListener.(Lcom/devexpress/editors/OnEditActionListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the listener. Non-null values must derive from Java.Lang.Object
					// for the cast.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// CharSequence pair for the placeholder. The Actual variant above is a separate,
		/// overridable getter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? PlaceholderFormatted {
			[global::Android.Runtime.Register ("getPlaceholder", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getPlaceholder.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaceholder", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setPlaceholder.(Ljava/lang/CharSequence;)V";
				// Local reference created before try and released in finally.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String form of PlaceholderFormatted. Null clears it; otherwise a temporary Java String
		/// is assigned and then disposed.
		/// </summary>
		public string? Placeholder {
			get {
				global::Java.Lang.ICharSequence? __r = PlaceholderFormatted;
				return __r?.ToString ();
			}
			set {
				var __arg0 = value is null ? null : new Java.Lang.String (value);
				PlaceholderFormatted = __arg0;
				if (__arg0 is not null) __arg0.Dispose ();
			}
		}

		/// <summary>
		/// ARGB int for the placeholder. Java reports changes through OnPlaceholderColorChanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int PlaceholderColor {
			[global::Android.Runtime.Register ("getPlaceholderColor", "()I", "")]
			get {
				const string __id = "getPlaceholderColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPlaceholderColor", "(I)V", "")]
			set {
				const string __id = "setPlaceholderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// CharSequence pair for the prefix text.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? PrefixFormatted {
			[global::Android.Runtime.Register ("getPrefix", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getPrefix.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPrefix", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setPrefix.(Ljava/lang/CharSequence;)V";
				// Conversion to a Java reference; null becomes zero.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String form of PrefixFormatted, with the temporary Java String disposed right after
		/// assignment.
		/// </summary>
		public string? Prefix {
			get {
				global::Java.Lang.ICharSequence? __r = PrefixFormatted;
				return __r?.ToString ();
			}
			set {
				var __arg0 = value is null ? null : new Java.Lang.String (value);
				PrefixFormatted = __arg0;
				if (__arg0 is not null) __arg0.Dispose ();
			}
		}

		/// <summary>
		/// Boolean pair whose Java getter is isReadOnly. OnReadOnlyChanged is the overridable
		/// change callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool ReadOnly {
			[global::Android.Runtime.Register ("isReadOnly", "()Z", "")]
			get {
				const string __id = "isReadOnly.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setReadOnly", "(Z)V", "")]
			set {
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean pair, forwarded nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool ReserveBottomTextLine {
			[global::Android.Runtime.Register ("getReserveBottomTextLine", "()Z", "")]
			get {
				const string __id = "getReserveBottomTextLine.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setReserveBottomTextLine", "(Z)V", "")]
			set {
				const string __id = "setReserveBottomTextLine.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Drawable pair for the start icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Drawables.Drawable? StartIcon {
			[global::Android.Runtime.Register ("getStartIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getStartIcon.()Landroid/graphics/drawable/Drawable;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStartIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setStartIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ARGB int for the start icon.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int StartIconColor {
			[global::Android.Runtime.Register ("getStartIconColor", "()I", "")]
			get {
				const string __id = "getStartIconColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setStartIconColor", "(I)V", "")]
			set {
				const string __id = "setStartIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gravity flags as an int. CenterVertical (16) or-ed with other flags passes through
		/// unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Views.GravityFlags StartIconVerticalGravity {
			[global::Android.Runtime.Register ("getStartIconVerticalGravity", "()I", "")]
			get {
				const string __id = "getStartIconVerticalGravity.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[global::Android.Runtime.Register ("setStartIconVerticalGravity", "(I)V", "")]
			set {
				const string __id = "setStartIconVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean pair whose Java getter is isStartIconVisible.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe bool StartIconVisible {
			[global::Android.Runtime.Register ("isStartIconVisible", "()Z", "")]
			get {
				const string __id = "isStartIconVisible.()Z";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setStartIconVisible", "(Z)V", "")]
			set {
				const string __id = "setStartIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getStyle callback.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract Style names this method, so Java's getStyle
		/// reaches the subclass.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Java callback returning the subclass's style object as a local reference.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and get-only. Each subclass supplies its style object.
		/// </summary>
		public abstract global::Com.Devexpress.Editors.Style.TextEditStyle? Style { [Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")] get; }

		/// <summary>
		/// CharSequence pair for the suffix text.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Java.Lang.ICharSequence? SuffixFormatted {
			[global::Android.Runtime.Register ("getSuffix", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getSuffix.()Ljava/lang/CharSequence;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSuffix", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setSuffix.(Ljava/lang/CharSequence;)V";
				// Local reference created before try, deleted after the call.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String form of SuffixFormatted, using the same temporary-then-dispose sequence as
		/// Prefix.
		/// </summary>
		public string? Suffix {
			get {
				global::Java.Lang.ICharSequence? __r = SuffixFormatted;
				return __r?.ToString ();
			}
			set {
				var __arg0 = value is null ? null : new Java.Lang.String (value);
				SuffixFormatted = __arg0;
				if (__arg0 is not null) __arg0.Dispose ();
			}
		}

		/// <summary>
		/// ARGB int for the text. SetTextColors sets a whole state list instead.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe int TextColor {
			[global::Android.Runtime.Register ("getTextColor", "()I", "")]
			get {
				const string __id = "getTextColor.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTextColor", "(I)V", "")]
			set {
				const string __id = "setTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gravity flags for the text, cast both ways with no validation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Views.GravityFlags TextGravity {
			[global::Android.Runtime.Register ("getTextGravity", "()I", "")]
			get {
				const string __id = "getTextGravity.()I";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[global::Android.Runtime.Register ("setTextGravity", "(I)V", "")]
			set {
				const string __id = "setTextGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float text size. SetTextSize takes (unit, value) for an explicit unit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float TextSize {
			[global::Android.Runtime.Register ("getTextSize", "()F", "")]
			get {
				const string __id = "getTextSize.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTextSize", "(F)V", "")]
			set {
				const string __id = "setTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface pair for the editor text.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe global::Android.Graphics.Typeface? TextTypeface {
			[global::Android.Runtime.Register ("getTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTextTypeface.()Landroid/graphics/Typeface;";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTextTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Float radius for the top-left corner. SetTopLeftCornerRadius adds a unit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float TopLeftCornerRadius {
			[global::Android.Runtime.Register ("getTopLeftCornerRadius", "()F", "")]
			get {
				const string __id = "getTopLeftCornerRadius.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTopLeftCornerRadius", "(F)V", "")]
			set {
				const string __id = "setTopLeftCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float radius for the top-right corner.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		public unsafe float TopRightCornerRadius {
			[global::Android.Runtime.Register ("getTopRightCornerRadius", "()F", "")]
			get {
				const string __id = "getTopRightCornerRadius.()F";
			
		var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTopRightCornerRadius", "(F)V", "")]
			set {
				const string __id = "setTopRightCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the createDefaultLayout callback.
		/// </summary>
		static Delegate? cb_createDefaultLayout;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateDefaultLayout names this method, which lets a managed
		/// override replace the layout Java creates.
		/// </summary>
		static Delegate GetCreateDefaultLayoutHandler ()
		{
			if (cb_createDefaultLayout == null)
				cb_createDefaultLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDefaultLayout);
			return cb_createDefaultLayout;
		}

		/// <summary>
		/// Java callback. It calls the virtual factory and returns the layout as a local reference,
		/// or JNI null.
		/// </summary>
		static IntPtr n_CreateDefaultLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateDefaultLayout ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable factory. The base version asks Java through InvokeVirtual for its default
		/// layout object.
		/// </summary>
		[Register ("createDefaultLayout", "()Lcom/devexpress/editors/layout2/Layout;", "GetCreateDefaultLayoutHandler")]
		protected virtual unsafe global::Com.Devexpress.Editors.Layout2.Layout? CreateDefaultLayout ()
		{
			const string __id = "createDefaultLayout.()Lcom/devexpress/editors/layout2/Layout;";
		
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The ! only silences the warning; a zero handle from Java still returns null despite
			// the declared intent.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createLayout(int) callback.
		/// </summary>
		static Delegate? cb_createLayout_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateLayout names this method, which routes Java's
		/// createLayout to a managed override.
		/// </summary>
		static Delegate GetCreateLayout_IHandler ()
		{
			if (cb_createLayout_I == null)
				cb_createLayout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateLayout_I);
			return cb_createLayout_I;
		}

		/// <summary>
		/// Java callback passing the int border mode straight to the override.
		/// </summary>
		static IntPtr n_CreateLayout_I (IntPtr jnienv, IntPtr native__this, int borderMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateLayout (borderMode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable factory taking the border mode as a raw int, not a BorderMode. Compare it
		/// with BORDER_MODE_FILLED or BORDER_MODE_OUTLINED.
		/// </summary>
		[Register ("createLayout", "(I)Lcom/devexpress/editors/layout2/Layout;", "GetCreateLayout_IHandler")]
		protected virtual unsafe global::Com.Devexpress.Editors.Layout2.Layout? CreateLayout (int borderMode)
		{
			const string __id = "createLayout.(I)Lcom/devexpress/editors/layout2/Layout;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is sent unchanged; no enum mapping is applied.
			__args [0] = new JniArgumentValue (borderMode);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the finishInitialization callback.
		/// </summary>
		static Delegate? cb_finishInitialization_Landroid_util_AttributeSet_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FinishInitialization names this method, so a managed override
		/// runs when Java finishes initialisation.
		/// </summary>
		static Delegate GetFinishInitialization_Landroid_util_AttributeSet_IHandler ()
		{
			if (cb_finishInitialization_Landroid_util_AttributeSet_I == null)
				cb_finishInitialization_Landroid_util_AttributeSet_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_FinishInitialization_Landroid_util_AttributeSet_I);
			return cb_finishInitialization_Landroid_util_AttributeSet_I;
		}

		/// <summary>
		/// Java callback. The attribute set is borrowed and wrapped with DoNotTransfer.
		/// </summary>
		static void n_FinishInitialization_Landroid_util_AttributeSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs, int defStyleAttr)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, JniHandleOwnership.DoNotTransfer);
			// The ! does not stop a null attrs from reaching the override, so overrides must
			// accept null.
			__this.FinishInitialization (attrs!, defStyleAttr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable; the base version forwards to Java through InvokeVirtual. Overrides that
		/// skip base also skip the Java initialisation reached from this call.
		/// </summary>
		[Register ("finishInitialization", "(Landroid/util/AttributeSet;I)V", "GetFinishInitialization_Landroid_util_AttributeSet_IHandler")]
		protected virtual unsafe void FinishInitialization (global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
		{
			const string __id = "finishInitialization.(Landroid/util/AttributeSet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object requires attrs, when non-null, to be a Java-backed
				// implementation.
				__args [0] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [1] = new JniArgumentValue (defStyleAttr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the attribute-set wrapper alive until Java returns.
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Passes one int and returns Java's int result nonvirtually. The parameter name _this_dp
		/// is kept as it stands.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("getDp", "(I)I", "")]
		public unsafe int GetDp (int _this_dp)
		{
			const string __id = "getDp.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_dp);
			// The computation happens entirely on the Java side; nothing is done in C#.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Static and protected. It takes a TextView and returns Java's Locale for it, with no
		/// instance involved.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("getLocaleForKeyListener", "(Landroid/widget/TextView;)Ljava/util/Locale;", "")]
		protected static unsafe global::Java.Util.Locale? GetLocaleForKeyListener (global::Android.Widget.TextView? textView)
		{
			const string __id = "getLocaleForKeyListener.(Landroid/widget/TextView;)Ljava/util/Locale;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The TextView handle is passed; null is sent as a zero reference.
				__args [0] = new JniArgumentValue (textView);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is adopted; null maps to null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the TextView wrapper alive while Java uses its handle.
				GC.KeepAlive (textView);
			}
		}

		/// <summary>
		/// The int overload reaching Java's (I)J getMs. GetMs(5) binds here, while GetMs(5L) binds
		/// to the long overload below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("getMs", "(I)J", "")]
		public unsafe long GetMs (int _this_ms)
		{
			const string __id = "getMs.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_ms);
			// The Java long comes back as a C# long without narrowing.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The long overload reaching (J)J. A literal such as 300L or a long variable selects it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("getMs", "(J)J", "")]
		public unsafe long GetMs (long _this_ms)
		{
			const string __id = "getMs.(J)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_ms);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Protected, parameterless call into Java, made nonvirtually.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("hideSoftKeyboard", "()V", "")]
		protected unsafe void HideSoftKeyboard ()
		{
			const string __id = "hideSoftKeyboard.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onBorderModeChanged callback.
		/// </summary>
		static Delegate? cb_onBorderModeChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnBorderModeChanged names this method, which wires Java's
		/// notification to a managed override.
		/// </summary>
		static Delegate GetOnBorderModeChangedHandler ()
		{
			if (cb_onBorderModeChanged == null)
				cb_onBorderModeChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBorderModeChanged);
			return cb_onBorderModeChanged;
		}

		/// <summary>
		/// Java callback. It resolves the peer and calls the virtual notification.
		/// </summary>
		static void n_OnBorderModeChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBorderModeChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable notification hook. The base version forwards to Java; an override that omits
		/// the base call prevents the Java handler from running through this path.
		/// </summary>
		[Register ("onBorderModeChanged", "()V", "GetOnBorderModeChangedHandler")]
		protected virtual unsafe void OnBorderModeChanged ()
		{
			const string __id = "onBorderModeChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onBottomTextSizeChanged callback.
		/// </summary>
		static Delegate? cb_onBottomTextSizeChanged_IF;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnBottomTextSizeChanged names this method, which connects an
		/// override taking (unit, value).
		/// </summary>
		static Delegate GetOnBottomTextSizeChanged_IFHandler ()
		{
			if (cb_onBottomTextSizeChanged_IF == null)
				cb_onBottomTextSizeChanged_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_OnBottomTextSizeChanged_IF);
			return cb_onBottomTextSizeChanged_IF;
		}

		/// <summary>
		/// Java callback passing the unit int and the float value through unchanged.
		/// </summary>
		static void n_OnBottomTextSizeChanged_IF (IntPtr jnienv, IntPtr native__this, int unit, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBottomTextSizeChanged (unit, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The unit arrives as a raw int (0 pixels, 1 dp, 2 sp on Android), not
		/// as ComplexUnitType.
		/// </summary>
		[Register ("onBottomTextSizeChanged", "(IF)V", "GetOnBottomTextSizeChanged_IFHandler")]
		protected virtual unsafe void OnBottomTextSizeChanged (int unit, float value)
		{
			const string __id = "onBottomTextSizeChanged.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the onBottomTextTypefaceChanged callback.
		/// </summary>
		static Delegate? cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnBottomTextTypefaceChanged names this method, which routes
		/// Java's notification to an override.
		/// </summary>
		static Delegate GetOnBottomTextTypefaceChanged_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_ == null)
				cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBottomTextTypefaceChanged_Landroid_graphics_Typeface_);
			return cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Java callback. It wraps the borrowed Typeface reference; null from Java arrives as null.
		/// </summary>
		static void n_OnBottomTextTypefaceChanged_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			__this.OnBottomTextTypefaceChanged (typeface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook taking the new Typeface. The base version forwards it to Java with
		/// keep-alive.
		/// </summary>
		[Register ("onBottomTextTypefaceChanged", "(Landroid/graphics/Typeface;)V", "GetOnBottomTextTypefaceChanged_Landroid_graphics_Typeface_Handler")]
		protected virtual unsafe void OnBottomTextTypefaceChanged (global::Android.Graphics.Typeface? typeface)
		{
			const string __id = "onBottomTextTypefaceChanged.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (typeface);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (typeface);
			}
		}

		/// <summary>
		/// Protected and nonvirtual, so it cannot be overridden from C#. Each call goes straight to
		/// Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("onColorSettingsChanged", "()V", "")]
		protected unsafe void OnColorSettingsChanged ()
		{
			const string __id = "onColorSettingsChanged.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onContainsFocusChange callback.
		/// </summary>
		static Delegate? cb_onContainsFocusChange;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnContainsFocusChange names this method, which wires the focus
		/// notification to an override.
		/// </summary>
		static Delegate GetOnContainsFocusChangeHandler ()
		{
			if (cb_onContainsFocusChange == null)
				cb_onContainsFocusChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnContainsFocusChange);
			return cb_onContainsFocusChange;
		}

		/// <summary>
		/// Java callback calling the virtual hook on the resolved peer.
		/// </summary>
		static void n_OnContainsFocusChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnContainsFocusChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version forwards to Java through InvokeVirtual.
		/// </summary>
		[Register ("onContainsFocusChange", "()V", "GetOnContainsFocusChangeHandler")]
		protected virtual unsafe void OnContainsFocusChange ()
		{
			const string __id = "onContainsFocusChange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onCornerModeChanged callback.
		/// </summary>
		static Delegate? cb_onCornerModeChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnCornerModeChanged names this method, which connects Java's
		/// notification to an override.
		/// </summary>
		static Delegate GetOnCornerModeChangedHandler ()
		{
			if (cb_onCornerModeChanged == null)
				cb_onCornerModeChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCornerModeChanged);
			return cb_onCornerModeChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnCornerModeChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCornerModeChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version calls Java.
		/// </summary>
		[Register ("onCornerModeChanged", "()V", "GetOnCornerModeChangedHandler")]
		protected virtual unsafe void OnCornerModeChanged ()
		{
			const string __id = "onCornerModeChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onCornerRadiusChanged callback.
		/// </summary>
		static Delegate? cb_onCornerRadiusChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnCornerRadiusChanged names this method, which wires an
		/// override to Java's notification.
		/// </summary>
		static Delegate GetOnCornerRadiusChangedHandler ()
		{
			if (cb_onCornerRadiusChanged == null)
				cb_onCornerRadiusChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCornerRadiusChanged);
			return cb_onCornerRadiusChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnCornerRadiusChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCornerRadiusChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook with no arguments. Read the corner radius properties to see the new
		/// values.
		/// </summary>
		[Register ("onCornerRadiusChanged", "()V", "GetOnCornerRadiusChangedHandler")]
		protected virtual unsafe void OnCornerRadiusChanged ()
		{
			const string __id = "onCornerRadiusChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onDispatchActionUp callback.
		/// </summary>
		static Delegate? cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnDispatchActionUp names this method, so Java asks a managed
		/// override for its boolean answer.
		/// </summary>
		static Delegate GetOnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_Handler ()
		{
			if (cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ == null)
				cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_);
			return cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_;
		}

		/// <summary>
		/// Java callback. It wraps the borrowed MotionEvent and HitTestType, then returns the
		/// override's boolean to Java.
		/// </summary>
		static bool n_OnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev, IntPtr native_hitTest)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer);
			var hitTest = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.HitTestType> (native_hitTest, JniHandleOwnership.DoNotTransfer);
			// The ! marks do not stop a null event or hit test from reaching the override.
			bool __result = __this.OnDispatchActionUp (ev!, hitTest!);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook returning a boolean result to Java. The base version forwards both
		/// objects to Java and returns Java's answer.
		/// </summary>
		[Register ("onDispatchActionUp", "(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z", "GetOnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_Handler")]
		protected virtual unsafe bool OnDispatchActionUp (global::Android.Views.MotionEvent? ev, global::DevExpress.Xamarin.Android.Editors.HitTestType? hitTest)
		{
			const string __id = "onDispatchActionUp.(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ev);
				__args [1] = new JniArgumentValue (hitTest);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers stay alive until Java returns, because their raw handles are in
				// the argument slots.
				GC.KeepAlive (ev);
				GC.KeepAlive (hitTest);
			}
		}

		/// <summary>
		/// Delegate cache for the onDoubleTap callback.
		/// </summary>
		static Delegate? cb_onDoubleTap;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnDoubleTap names this method, which routes Java's onDoubleTap
		/// to an override.
		/// </summary>
		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap == null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		/// <summary>
		/// Java callback returning the override's boolean.
		/// </summary>
		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnDoubleTap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version returns whatever Java's onDoubleTap returns.
		/// </summary>
		[Register ("onDoubleTap", "()Z", "GetOnDoubleTapHandler")]
		protected virtual unsafe bool OnDoubleTap ()
		{
			const string __id = "onDoubleTap.()Z";
		
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the onEditorAction callback.
		/// </summary>
		static Delegate? cb_onEditorAction_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnEditorAction names this method, which connects an override
		/// receiving the action id.
		/// </summary>
		static Delegate GetOnEditorAction_IHandler ()
		{
			if (cb_onEditorAction_I == null)
				cb_onEditorAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OnEditorAction_I);
			return cb_onEditorAction_I;
		}

		/// <summary>
		/// Java callback passing the int action id through unchanged.
		/// </summary>
		static bool n_OnEditorAction_I (IntPtr jnienv, IntPtr native__this, int actionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnEditorAction (actionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. actionId is a raw int (for example 6 for the Done action), and the
		/// boolean goes back to Java.
		/// </summary>
		[Register ("onEditorAction", "(I)Z", "GetOnEditorAction_IHandler")]
		protected virtual unsafe bool OnEditorAction (int actionId)
		{
			const string __id = "onEditorAction.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (actionId);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the onEditorInputTypeChange callback.
		/// </summary>
		static Delegate? cb_onEditorInputTypeChange;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnEditorInputTypeChange names this method, which wires Java's
		/// notification to an override.
		/// </summary>
		static Delegate GetOnEditorInputTypeChangeHandler ()
		{
			if (cb_onEditorInputTypeChange == null)
				cb_onEditorInputTypeChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEditorInputTypeChange);
			return cb_onEditorInputTypeChange;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnEditorInputTypeChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEditorInputTypeChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. ActualEditorInputType and InputType can be read inside it.
		/// </summary>
		[Register ("onEditorInputTypeChange", "()V", "GetOnEditorInputTypeChangeHandler")]
		protected virtual unsafe void OnEditorInputTypeChange ()
		{
			const string __id = "onEditorInputTypeChange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onErrorColorChanged callback.
		/// </summary>
		static Delegate? cb_onErrorColorChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnErrorColorChanged names this method, which routes Java's
		/// notification to an override.
		/// </summary>
		static Delegate GetOnErrorColorChangedHandler ()
		{
			if (cb_onErrorColorChanged == null)
				cb_onErrorColorChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnErrorColorChanged);
			return cb_onErrorColorChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnErrorColorChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnErrorColorChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version calls Java's onErrorColorChanged.
		/// </summary>
		[Register ("onErrorColorChanged", "()V", "GetOnErrorColorChangedHandler")]
		protected virtual unsafe void OnErrorColorChanged ()
		{
			const string __id = "onErrorColorChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onHelpTextColorChanged callback.
		/// </summary>
		static Delegate? cb_onHelpTextColorChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnHelpTextColorChanged names this method, which connects
		/// Java's notification to an override.
		/// </summary>
		static Delegate GetOnHelpTextColorChangedHandler ()
		{
			if (cb_onHelpTextColorChanged == null)
				cb_onHelpTextColorChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpTextColorChanged);
			return cb_onHelpTextColorChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnHelpTextColorChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpTextColorChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version forwards to Java.
		/// </summary>
		[Register ("onHelpTextColorChanged", "()V", "GetOnHelpTextColorChangedHandler")]
		protected virtual unsafe void OnHelpTextColorChanged ()
		{
			const string __id = "onHelpTextColorChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onLayout callback.
		/// </summary>
		static Delegate? cb_onLayout_ZIIII;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnLayout names this method. It is needed because onLayout is
		/// also the ViewGroup hook that Android calls during layout.
		/// </summary>
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Java callback passing the changed flag and the left, top, right and bottom edges
		/// unchanged.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements ViewGroup.OnLayout by forwarding to Java. A managed override that omits base
		/// keeps Java's onLayout from running through this call, so the children are not positioned
		/// by it.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			// Five slots in the order of Java's (ZIIII) signature: changed, l, t, r, b.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Protected and nonvirtual: a direct call into Java that cannot be overridden from C#.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("onLayoutSettingsChanged", "()V", "")]
		protected unsafe void OnLayoutSettingsChanged ()
		{
			const string __id = "onLayoutSettingsChanged.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onLongPress callback.
		/// </summary>
		static Delegate? cb_onLongPress;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnLongPress names this method, which routes Java's onLongPress
		/// to an override.
		/// </summary>
		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress == null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnLongPress);
			return cb_onLongPress;
		}

		/// <summary>
		/// Java callback returning the override's boolean.
		/// </summary>
		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnLongPress ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version returns Java's answer.
		/// </summary>
		[Register ("onLongPress", "()Z", "GetOnLongPressHandler")]
		protected virtual unsafe bool OnLongPress ()
		{
			const string __id = "onLongPress.()Z";
		
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the onPlaceholderColorChanged callback.
		/// </summary>
		static Delegate? cb_onPlaceholderColorChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnPlaceholderColorChanged names this method, which wires the
		/// notification to an override.
		/// </summary>
		static Delegate GetOnPlaceholderColorChangedHandler ()
		{
			if (cb_onPlaceholderColorChanged == null)
				cb_onPlaceholderColorChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlaceholderColorChanged);
			return cb_onPlaceholderColorChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnPlaceholderColorChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlaceholderColorChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. PlaceholderColor gives the current value.
		/// </summary>
		[Register ("onPlaceholderColorChanged", "()V", "GetOnPlaceholderColorChangedHandler")]
		protected virtual unsafe void OnPlaceholderColorChanged ()
		{
			const string __id = "onPlaceholderColorChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onReadOnlyChanged callback.
		/// </summary>
		static Delegate? cb_onReadOnlyChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnReadOnlyChanged names this method, which routes Java's
		/// notification to an override.
		/// </summary>
		static Delegate GetOnReadOnlyChangedHandler ()
		{
			if (cb_onReadOnlyChanged == null)
				cb_onReadOnlyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnReadOnlyChanged);
			return cb_onReadOnlyChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnReadOnlyChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReadOnlyChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. ReadOnly gives the current state.
		/// </summary>
		[Register ("onReadOnlyChanged", "()V", "GetOnReadOnlyChangedHandler")]
		protected virtual unsafe void OnReadOnlyChanged ()
		{
			const string __id = "onReadOnlyChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the onSingleTapUp callback.
		/// </summary>
		static Delegate? cb_onSingleTapUp;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnSingleTapUp names this method, which connects an override to
		/// Java's onSingleTapUp.
		/// </summary>
		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// Java callback returning the override's boolean.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSingleTapUp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version returns Java's answer.
		/// </summary>
		[Register ("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler")]
		protected virtual unsafe bool OnSingleTapUp ()
		{
			const string __id = "onSingleTapUp.()Z";
		
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the onValueChanged callback.
		/// </summary>
		static Delegate? cb_onValueChanged;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnValueChanged names this method, which wires the notification
		/// to an override.
		/// </summary>
		static Delegate GetOnValueChangedHandler ()
		{
			if (cb_onValueChanged == null)
				cb_onValueChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnValueChanged);
			return cb_onValueChanged;
		}

		/// <summary>
		/// Java callback forwarding to the virtual hook.
		/// </summary>
		static void n_OnValueChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnValueChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook. The base version calls Java's onValueChanged.
		/// </summary>
		[Register ("onValueChanged", "()V", "GetOnValueChangedHandler")]
		protected virtual unsafe void OnValueChanged ()
		{
			const string __id = "onValueChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Parameterless nonvirtual Java call. It works alongside the four box padding setters,
		/// SetBoxPadding and the padding properties.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("resetBoxPadding", "()V", "")]
		public unsafe void ResetBoxPadding ()
		{
			const string __id = "resetBoxPadding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Parameterless nonvirtual call. It pairs by name with SuspendRender below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("resumeRender", "()V", "")]
		public unsafe void ResumeRender ()
		{
			const string __id = "resumeRender.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes a ColorStateList by reference with keep-alive; null is sent as a zero reference.
		/// It is the multi-state counterpart of AffixColor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setAffixColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetAffixColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setAffixColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java's (FI) overload: value first, then unit. SetAffixIndent(4f, ComplexUnitType.Dip)
		/// sends 4.0 and 1.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setAffixIndent", "(FI)V", "")]
		public unsafe void SetAffixIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setAffixIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			// The unit enum is sent as its int value: 0 for pixels, 1 for dp, 2 for sp.
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Java's (IF) overload: unit first, then value. SetAffixTextSize(ComplexUnitType.Sp, 12f)
		/// sends 2 and 12.0. This order is the reverse of the indent setters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setAffixTextSize", "(IF)V", "")]
		public unsafe void SetAffixTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setAffixTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ColorStateList for the border, passed with keep-alive. It covers several states where
		/// BorderColor sets one colour.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBorderColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetBorderColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setBorderColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// (FI) overload: thickness value, then unit. SetBorderThickness(1.5f, ComplexUnitType.Dip)
		/// sends 1.5 and 1.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBorderThickness", "(FI)V", "")]
		public unsafe void SetBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for one corner's radius with an explicit unit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBottomLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomLeftCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomLeftCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the bottom-right radius.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBottomRightCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomRightCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomRightCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (IF) overload: unit first, then size, as in SetTextSize.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBottomTextSize", "(IF)V", "")]
		public unsafe void SetBottomTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setBottomTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the indent above the bottom text.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBottomTextTopIndent", "(FI)V", "")]
		public unsafe void SetBottomTextTopIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomTextTopIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ColorStateList for the box background, passed by reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxBackgroundColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetBoxBackgroundColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setBoxBackgroundColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// (FI) overload for the box height; the int BoxHeight property reads the result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxHeight", "(FI)V", "")]
		public unsafe void SetBoxHeight (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxHeight.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Sets all four paddings in one unit: SetBoxPadding(ComplexUnitType.Dip, 8, 4, 8, 4) sends
		/// 1, then 8.0, 4.0, 8.0 and 4.0 as start, top, end, bottom.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxPadding", "(IFFFF)V", "")]
		public unsafe void SetBoxPadding ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			const string __id = "setBoxPadding.(IFFFF)V";
			// Five slots in the order of Java's (IFFFF) signature; the unit comes first here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Int overload with no unit argument. The four values go in start, top, end, bottom order.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxPadding", "(IIII)V", "")]
		public unsafe void SetBoxPadding (int start, int top, int end, int bottom)
		{
			const string __id = "setBoxPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (end);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the bottom padding alone.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxPaddingBottom", "(FI)V", "")]
		public unsafe void SetBoxPaddingBottom (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxPaddingBottom.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the end padding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxPaddingEnd", "(FI)V", "")]
		public unsafe void SetBoxPaddingEnd (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxPaddingEnd.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the start padding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxPaddingStart", "(FI)V", "")]
		public unsafe void SetBoxPaddingStart (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxPaddingStart.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the top padding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setBoxPaddingTop", "(FI)V", "")]
		public unsafe void SetBoxPaddingTop (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxPaddingTop.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the character counter indent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setCharacterCounterStartIndent", "(FI)V", "")]
		public unsafe void SetCharacterCounterStartIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setCharacterCounterStartIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setChildrenEnabled callback.
		/// </summary>
		static Delegate? cb_setChildrenEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetChildrenEnabled names this method, which routes Java's call
		/// to a managed override.
		/// </summary>
		static Delegate GetSetChildrenEnabled_ZHandler ()
		{
			if (cb_setChildrenEnabled_Z == null)
				cb_setChildrenEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetChildrenEnabled_Z);
			return cb_setChildrenEnabled_Z;
		}

		/// <summary>
		/// Java callback passing the boolean unchanged.
		/// </summary>
		static void n_SetChildrenEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetChildrenEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version forwards the flag to Java through InvokeVirtual.
		/// </summary>
		[Register ("setChildrenEnabled", "(Z)V", "GetSetChildrenEnabled_ZHandler")]
		protected virtual unsafe void SetChildrenEnabled (bool enabled)
		{
			const string __id = "setChildrenEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setClearIconClickedListener callback.
		/// </summary>
		static Delegate? cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract SetClearIconClickedListener names this method, so
		/// Java's call reaches the subclass.
		/// </summary>
		static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler ()
		{
			if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
				cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_);
			return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		}

		/// <summary>
		/// Java callback. It wraps the borrowed listener; a null from Java still arrives as null
		/// despite the !.
		/// </summary>
		static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetClearIconClickedListener (value!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Each subclass decides how the clear-icon listener is stored or forwarded.
		/// </summary>
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public abstract void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value);

		/// <summary>
		/// Single-value (F) overload in the Java getter's unit. The four corner properties report
		/// the resulting radii.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setCornerRadius", "(F)V", "")]
		public unsafe void SetCornerRadius (float value)
		{
			const string __id = "setCornerRadius.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload: radius, then unit. SetCornerRadius(6f, ComplexUnitType.Dip) sends 6.0 and
		/// 1.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setCornerRadius", "(FI)V", "")]
		public unsafe void SetCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the disabled border thickness.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setDisabledBorderThickness", "(FI)V", "")]
		public unsafe void SetDisabledBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setDisabledBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Listener setter. The interface is cast to Java.Lang.Object for its handle, so
		/// implementations must derive from it; null clears the listener.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setEndIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetEndIconClickedListener (global::Android.Views.View.IOnClickListener? value)
		{
			const string __id = "setEndIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Error-icon listener setter, with the same cast and null handling as
		/// SetEndIconClickedListener.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setErrorIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetErrorIconClickedListener (global::Android.Views.View.IOnClickListener? value)
		{
			const string __id = "setErrorIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Parameterless nonvirtual call into Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setFilledCutStyle", "()V", "")]
		public unsafe void SetFilledCutStyle ()
		{
			const string __id = "setFilledCutStyle.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Parameterless nonvirtual call into Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setFilledStyle", "()V", "")]
		public unsafe void SetFilledStyle ()
		{
			const string __id = "setFilledStyle.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// (FI) overload for the focused border thickness.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setFocusedBorderThickness", "(FI)V", "")]
		public unsafe void SetFocusedBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setFocusedBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ColorStateList for the help text, passed with keep-alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setHelpTextColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetHelpTextColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setHelpTextColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// (FI) overload for the icon indent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setIconIndent", "(FI)V", "")]
		public unsafe void SetIconIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setIconIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the icon spacing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setIconSpacing", "(FI)V", "")]
		public unsafe void SetIconSpacing (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setIconSpacing.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setInternalEditorEditable callback.
		/// </summary>
		static Delegate? cb_setInternalEditorEditable_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetInternalEditorEditable names this method, which wires
		/// Java's call to a managed override.
		/// </summary>
		static Delegate GetSetInternalEditorEditable_ZHandler ()
		{
			if (cb_setInternalEditorEditable_Z == null)
				cb_setInternalEditorEditable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInternalEditorEditable_Z);
			return cb_setInternalEditorEditable_Z;
		}

		/// <summary>
		/// Java callback passing the boolean unchanged.
		/// </summary>
		static void n_SetInternalEditorEditable_Z (IntPtr jnienv, IntPtr native__this, bool isEditable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInternalEditorEditable (isEditable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version forwards the flag to Java.
		/// </summary>
		[Register ("setInternalEditorEditable", "(Z)V", "GetSetInternalEditorEditable_ZHandler")]
		protected virtual unsafe void SetInternalEditorEditable (bool isEditable)
		{
			const string __id = "setInternalEditorEditable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEditable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Protected and nonvirtual, so it cannot be overridden from C#. The boolean goes straight
		/// to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setInternalEditorTextSelectable", "(Z)V", "")]
		protected unsafe void SetInternalEditorTextSelectable (bool isSelectable)
		{
			const string __id = "setInternalEditorTextSelectable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isSelectable);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// ColorStateList for the label, passed by reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setLabelColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetLabelColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setLabelColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// (IF) overload: unit first, then label size.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setLabelTextSize", "(IF)V", "")]
		public unsafe void SetLabelTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setLabelTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the minimum box height.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setMinBoxHeight", "(FI)V", "")]
		public unsafe void SetMinBoxHeight (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setMinBoxHeight.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the minimum box width.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setMinBoxWidth", "(FI)V", "")]
		public unsafe void SetMinBoxWidth (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setMinBoxWidth.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes the listener object by reference with keep-alive. Unlike the View listeners,
		/// there is no cast because the type is already a Java-backed class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setOnBoxMarginChangedListener", "(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", "")]
		public unsafe void SetOnBoxMarginChangedListener (global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener? value)
		{
			const string __id = "setOnBoxMarginChangedListener.(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Parameterless nonvirtual call into Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setOutlinedCutStyle", "()V", "")]
		public unsafe void SetOutlinedCutStyle ()
		{
			const string __id = "setOutlinedCutStyle.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Parameterless nonvirtual call into Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setOutlinedStyle", "()V", "")]
		public unsafe void SetOutlinedStyle ()
		{
			const string __id = "setOutlinedStyle.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Start-icon listener setter, with the same Java.Lang.Object cast and null-clears
		/// behaviour as the other icon listeners.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setStartIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetStartIconClickedListener (global::Android.Views.View.IOnClickListener? value)
		{
			const string __id = "setStartIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// ColorStateList for the text, passed by reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setTextColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetTextColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setTextColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// (IF) overload. SetTextSize(ComplexUnitType.Sp, 16f) sends 2 and 16.0; the TextSize
		/// getter reports the result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setTextSize", "(IF)V", "")]
		public unsafe void SetTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			const string __id = "setTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the top-left radius.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setTopLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetTopLeftCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setTopLeftCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// (FI) overload for the top-right radius.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("setTopRightCornerRadius", "(FI)V", "")]
		public unsafe void SetTopRightCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setTopRightCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setupCommonStyleColors callback.
		/// </summary>
		static Delegate? cb_setupCommonStyleColors;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetupCommonStyleColors names this method, so a managed
		/// override runs when Java calls it.
		/// </summary>
		static Delegate GetSetupCommonStyleColorsHandler ()
		{
			if (cb_setupCommonStyleColors == null)
				cb_setupCommonStyleColors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetupCommonStyleColors);
			return cb_setupCommonStyleColors;
		}

		/// <summary>
		/// Java callback forwarding to the virtual method.
		/// </summary>
		static void n_SetupCommonStyleColors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupCommonStyleColors ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version asks Java to apply its colour setup.
		/// </summary>
		[Register ("setupCommonStyleColors", "()V", "GetSetupCommonStyleColorsHandler")]
		protected virtual unsafe void SetupCommonStyleColors ()
		{
			const string __id = "setupCommonStyleColors.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the setupCommonStyleSizes callback.
		/// </summary>
		static Delegate? cb_setupCommonStyleSizes;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetupCommonStyleSizes names this method, which routes Java's
		/// call to an override.
		/// </summary>
		static Delegate GetSetupCommonStyleSizesHandler ()
		{
			if (cb_setupCommonStyleSizes == null)
				cb_setupCommonStyleSizes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetupCommonStyleSizes);
			return cb_setupCommonStyleSizes;
		}

		/// <summary>
		/// Java callback forwarding to the virtual method.
		/// </summary>
		static void n_SetupCommonStyleSizes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupCommonStyleSizes ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version calls Java's size setup.
		/// </summary>
		[Register ("setupCommonStyleSizes", "()V", "GetSetupCommonStyleSizesHandler")]
		protected virtual unsafe void SetupCommonStyleSizes ()
		{
			const string __id = "setupCommonStyleSizes.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Protected, parameterless nonvirtual call. It pairs by name with HideSoftKeyboard.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("showSoftKeyboard", "()V", "")]
		protected unsafe void ShowSoftKeyboard ()
		{
			const string __id = "showSoftKeyboard.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Parameterless nonvirtual call. The protected IsRefreshSuspended getter reads a related
		/// Java state.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("suspendRender", "()V", "")]
		public unsafe void SuspendRender ()
		{
			const string __id = "suspendRender.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the updateAll callback.
		/// </summary>
		static Delegate? cb_updateAll;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UpdateAll names this method, which wires Java's updateAll to a
		/// managed override.
		/// </summary>
		static Delegate GetUpdateAllHandler ()
		{
			if (cb_updateAll == null)
				cb_updateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAll);
			return cb_updateAll;
		}

		/// <summary>
		/// Java callback forwarding to the virtual method.
		/// </summary>
		static void n_UpdateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version calls Java's updateAll.
		/// </summary>
		[Register ("updateAll", "()V", "GetUpdateAllHandler")]
		protected virtual unsafe void UpdateAll ()
		{
			const string __id = "updateAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the updateClearImageVisibility callback.
		/// </summary>
		static Delegate? cb_updateClearImageVisibility;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract UpdateClearImageVisibility names this method, so
		/// Java's call reaches the subclass.
		/// </summary>
		static Delegate GetUpdateClearImageVisibilityHandler ()
		{
			if (cb_updateClearImageVisibility == null)
				cb_updateClearImageVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateClearImageVisibility);
			return cb_updateClearImageVisibility;
		}

		/// <summary>
		/// Java callback calling the subclass implementation.
		/// </summary>
		static void n_UpdateClearImageVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClearImageVisibility ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Each subclass implements it, and Java invokes it only through
		/// n_UpdateClearImageVisibility.
		/// </summary>
		[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected abstract void UpdateClearImageVisibility ();

		/// <summary>
		/// Copies the managed state array into a new Java int array, calls Java, then copies the
		/// array back, so Java's changes to the elements appear in the caller's array.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("updateDrawableTintMode", "(Landroid/widget/ImageView;[I)V", "")]
		protected unsafe void UpdateDrawableTintMode (global::Android.Widget.ImageView? iconView, int[]? state)
		{
			const string __id = "updateDrawableTintMode.(Landroid/widget/ImageView;[I)V";
			// NewArray copies the managed ints into a Java array. For a null state no array is
			// needed, and the cleanup below skips the copy-back.
			nint native_state = JNIEnv.NewArray (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (iconView);
				__args [1] = new JniArgumentValue (native_state);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and delete happen only when a managed array was supplied. For {1, 2}
				// changed by Java to {1, 3}, state ends as {1, 3}.
				if (state != null) {
					JNIEnv.CopyArray (native_state, state);
					JNIEnv.DeleteLocalRef (native_state);
				}
				// Both the view and the array stay reachable until Java finishes with their
				// handles.
				global::System.GC.KeepAlive (iconView);
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Delegate cache for the updateDrawablesTintMode callback.
		/// </summary>
		static Delegate? cb_updateDrawablesTintMode_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UpdateDrawablesTintMode names this method, which lets Java's
		/// call reach a managed override.
		/// </summary>
		static Delegate GetUpdateDrawablesTintMode_arrayIHandler ()
		{
			if (cb_updateDrawablesTintMode_arrayI == null)
				cb_updateDrawablesTintMode_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateDrawablesTintMode_arrayI);
			return cb_updateDrawablesTintMode_arrayI;
		}

		/// <summary>
		/// Java callback. It copies Java's int array into a managed array, runs the override, then
		/// writes the elements back to the Java array.
		/// </summary>
		static void n_UpdateDrawablesTintMode_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed copy, so writes by the override do not reach Java until the
			// CopyArray below.
			int[]? state = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_state, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.UpdateDrawablesTintMode (state);
			// A null array from Java skips the copy-back, since there is nothing to write into.
			if (state != null)
				JNIEnv.CopyArray (state, native_state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version round-trips the array through Java the same way
		/// UpdateDrawableTintMode does.
		/// </summary>
		[Register ("updateDrawablesTintMode", "([I)V", "GetUpdateDrawablesTintMode_arrayIHandler")]
		protected virtual unsafe void UpdateDrawablesTintMode (int[]? state)
		{
			const string __id = "updateDrawablesTintMode.([I)V";
			// Java receives a copy, and changes come back only through the CopyArray in finally.
			nint native_state = JNIEnv.NewArray (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back runs only for a non-null array, and then the local array reference is
				// released.
				if (state != null) {
					JNIEnv.CopyArray (native_state, state);
					JNIEnv.DeleteLocalRef (native_state);
				}
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Delegate cache for the updateEditorTextSettings callback.
		/// </summary>
		static Delegate? cb_updateEditorTextSettings;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UpdateEditorTextSettings names this method, which routes
		/// Java's call to a managed override.
		/// </summary>
		static Delegate GetUpdateEditorTextSettingsHandler ()
		{
			if (cb_updateEditorTextSettings == null)
				cb_updateEditorTextSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateEditorTextSettings);
			return cb_updateEditorTextSettings;
		}

		/// <summary>
		/// Java callback forwarding to the virtual method.
		/// </summary>
		static void n_UpdateEditorTextSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateEditorTextSettings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version calls Java's updateEditorTextSettings.
		/// </summary>
		[Register ("updateEditorTextSettings", "()V", "GetUpdateEditorTextSettingsHandler")]
		protected virtual unsafe void UpdateEditorTextSettings ()
		{
			const string __id = "updateEditorTextSettings.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Protected and nonvirtual. It passes the button and two packed ARGB ints, for example
		/// -16777216 for opaque black and 0x61000000 for translucent black.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("updateIconTintList", "(Landroidx/appcompat/widget/AppCompatImageButton;II)V", "")]
		protected unsafe void UpdateIconTintList (global::AndroidX.AppCompat.Widget.AppCompatImageButton? iconView, int color, int disabledColor)
		{
			const string __id = "updateIconTintList.(Landroidx/appcompat/widget/AppCompatImageButton;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The button's handle is passed, and KeepAlive below covers it.
				__args [0] = new JniArgumentValue (iconView);
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (disabledColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (iconView);
			}
		}

		/// <summary>
		/// Protected and nonvirtual. It sends an ImageView and a boolean to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("updateIconVisibility", "(Landroid/widget/ImageView;Z)V", "")]
		protected unsafe void UpdateIconVisibility (global::Android.Widget.ImageView? image, bool isVisible)
		{
			const string __id = "updateIconVisibility.(Landroid/widget/ImageView;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (image);
				__args [1] = new JniArgumentValue (isVisible);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the ImageView wrapper valid while Java uses it.
				global::System.GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Protected and nonvirtual. The animated flag is sent as a JNI boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("updateLabelState", "(Z)V", "")]
		protected unsafe void UpdateLabelState (bool animated)
		{
			const string __id = "updateLabelState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animated);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Protected, parameterless nonvirtual call into Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE1006:Naming Styles", Justification = "Part of the Xamarin.Android API.")]
		[Register ("updatePlaceholderText", "()V", "")]
		protected unsafe void UpdatePlaceholderText ()
		{
			const string __id = "updatePlaceholderText.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the updateStrategyText callback.
		/// </summary>
		static Delegate? cb_updateStrategyText;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UpdateStrategyText names this method, which wires Java's call
		/// to a managed override.
		/// </summary>
		static Delegate GetUpdateStrategyTextHandler ()
		{
			if (cb_updateStrategyText == null)
				cb_updateStrategyText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateStrategyText);
			return cb_updateStrategyText;
		}

		/// <summary>
		/// Java callback forwarding to the virtual method.
		/// </summary>
		static void n_UpdateStrategyText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateStrategyText ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable. The base version forwards to Java.
		/// </summary>
		[Register ("updateStrategyText", "()V", "GetUpdateStrategyTextHandler")]
		protected virtual unsafe void UpdateStrategyText ()
		{
			const string __id = "updateStrategyText.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weak reference to the listener object that backs the EditAction event. It is shared by
		/// add and remove, so all subscribers go through one Java listener.
		/// </summary>
		private global::System.WeakReference? weak_implementor___SetOnEditActionListener;

		/// <summary>
		/// Adapts the Java listener property to a .NET event. The first add creates one listener
		/// and installs it through OnEditActionListener; later adds only attach more handlers to
		/// it.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.EditActionEventArgs> EditAction {
			add {
				// AddEventHandler reuses the implementor if the weak reference still resolves.
				// Otherwise it calls the factory, assigns the result to OnEditActionListener, and
				// then adds the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener, global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor>(
						ref weak_implementor___SetOnEditActionListener,
						__CreateIOnEditActionListenerImplementor,
						h => OnEditActionListener = h,
						h => h.Handler += value);
			}
			remove {
				// RemoveEventHandler detaches the handler. When __IsEmpty reports no handlers
				// remain, it sets OnEditActionListener to null so Java stops calling an empty
				// listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener, global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor>(
						ref weak_implementor___SetOnEditActionListener,
						global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor.__IsEmpty,
						h => OnEditActionListener = null,
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by the event's add accessor. It passes this editor to the implementor's
		/// constructor.
		/// </summary>
		private global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor __CreateIOnEditActionListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor (this);
		}
	}
}
