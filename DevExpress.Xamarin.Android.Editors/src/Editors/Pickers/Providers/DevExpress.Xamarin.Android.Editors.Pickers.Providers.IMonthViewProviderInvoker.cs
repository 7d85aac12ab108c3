/*
 * Lets managed code and Java share implementations of the Java MonthViewProvider interface, where
 * each call is keyed by a year and a cellIndex. Outgoing calls (Check, Recycle, Request, Update)
 * resolve the Java method ID on first use against the wrapped object's class and pass their
 * arguments as a stack-allocated JValue array. Incoming calls arrive at the static n_ methods as
 * raw handles, which are turned into managed objects before the matching interface method is
 * called. The class reference created in the constructor is shared by every method lookup, and
 * Dispose releases it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.pickers.providers']/interface[@name='MonthViewProvider']"
	[Register ("com/devexpress/editors/pickers/providers/MonthViewProvider", DoNotGenerateAcw=true)]
	internal class IMonthViewProviderInvoker : Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider {
		/// <summary>
		/// Single peer-member entry for the Java interface. java_class_ref and the JniPeerMembers
		/// override both draw on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/providers/MonthViewProvider", typeof (IMonthViewProviderInvoker));

		/// <summary>
		/// Class handle of the interface itself, used only by Validate. Method IDs come from
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the wrapped object's own class, taken from class_ref, so after Dispose it is
			// zero.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. It is created in the
		/// constructor and deleted in Dispose, and every method-ID lookup in this class depends on
		/// it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required by TypeManager.Activate")]
		public static global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called in the base-constructor argument, so an object that does not implement
			// MonthViewProvider throws an InvalidCastException before the wrapper stores the
			// handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.pickers.providers.MonthViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only if one is held, then clears it so a later
			// call does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMonthViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local and short-lived. A global copy is kept
			// for the wrapper's lifetime, and the local one is released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// Lazily built delegate that lets Java reach n_Check_Landroid_view_View_II.
	/// </summary>
	static Delegate cb_check_Landroid_view_View_II;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate once and afterwards returns the cached instance, which the static field
	/// keeps alive.
	/// </summary>
	static Delegate GetCheck_Landroid_view_View_IIHandler ()
	{
		if (cb_check_Landroid_view_View_II == null)
			cb_check_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_Z) n_Check_Landroid_view_View_II);
		return cb_check_Landroid_view_View_II;
	}

	/// <summary>
	/// Handles a Java call to check. The Java object and view come in as handles, and year and
	/// cellIndex come in as plain ints.
	/// </summary>
	static bool n_Check_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int cellIndex)
	{
		// Both lookups use DoNotTransfer because the references still belong to the Java side.
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A zero handle here becomes a null view for the managed implementation.
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Check (view, year, cellIndex);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for check, cached per wrapper instance. Zero means it has not been looked up yet.
	/// </summary>
	IntPtr id_check_Landroid_view_View_II;
	public unsafe bool Check (global::Android.Views.View? view, int year, int cellIndex)
	{
		// "(Landroid/view/View;II)Z" is one View plus two ints, returning boolean. It is looked up
		// once and reused.
		if (id_check_Landroid_view_View_II == IntPtr.Zero)
			id_check_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/View;II)Z");
		// Slot order must follow the descriptor: view, then year, then cellIndex.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (view);
		__args [1] = new JValue (year);
		__args [2] = new JValue (cellIndex);
		bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_View_II, __args);
		return __rm;
	}

	/// <summary>
	/// Delegate cache for the recycle callback.
	/// </summary>
	static Delegate cb_recycle_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetRecycle_Landroid_view_View_Handler ()
	{
		if (cb_recycle_Landroid_view_View_ == null)
			cb_recycle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Recycle_Landroid_view_View_);
		return cb_recycle_Landroid_view_View_;
	}

	/// <summary>
	/// Handles a Java call to recycle by forwarding the borrowed view to the managed
	/// implementation.
	/// </summary>
	static void n_Recycle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
	{
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		__this.Recycle (view);
	}
#pragma warning restore 0169

	IntPtr id_recycle_Landroid_view_View_;
	public unsafe void Recycle (global::Android.Views.View? view)
	{
		// "(Landroid/view/View;)V" takes a View and returns void.
		if (id_recycle_Landroid_view_View_ == IntPtr.Zero)
			id_recycle_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "recycle", "(Landroid/view/View;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (view);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recycle_Landroid_view_View_, __args);
	}

	/// <summary>
	/// Delegate cache for the request callback.
	/// </summary>
	static Delegate cb_request_II;
#pragma warning disable 0169
	static Delegate GetRequest_IIHandler ()
	{
		if (cb_request_II == null)
			cb_request_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Request_II);
		return cb_request_II;
	}

	/// <summary>
	/// Handles a Java call to request, which carries only year and cellIndex.
	/// </summary>
	static IntPtr n_Request_II (IntPtr jnienv, IntPtr native__this, int year, int cellIndex)
	{
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The returned managed View becomes a local JNI reference so that Java can take it as the
		// result.
		return JNIEnv.ToLocalJniHandle (__this.Request (year, cellIndex));
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for request, cached per instance.
	/// </summary>
	IntPtr id_request_II;
	public unsafe global::Android.Views.View? Request (int year, int cellIndex)
	{
		if (id_request_II == IntPtr.Zero)
			id_request_II = JNIEnv.GetMethodID (class_ref, "request", "(II)Landroid/view/View;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (year);
		__args [1] = new JValue (cellIndex);
		// The local reference from CallObjectMethod is handed over with TransferLocalRef, so the
		// returned wrapper owns it. A null Java result becomes null.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_request_II, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the update callback.
	/// </summary>
	static Delegate cb_update_Landroid_view_View_II;
#pragma warning disable 0169
	static Delegate GetUpdate_Landroid_view_View_IIHandler ()
	{
		if (cb_update_Landroid_view_View_II == null)
			cb_update_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Update_Landroid_view_View_II);
		return cb_update_Landroid_view_View_II;
	}

	/// <summary>
	/// Handles a Java call to update, passing the borrowed view, the year and the cellIndex to the
	/// managed implementation.
	/// </summary>
	static void n_Update_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int cellIndex)
	{
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		__this.Update (view, year, cellIndex);
	}
#pragma warning restore 0169

	IntPtr id_update_Landroid_view_View_II;
	public unsafe void Update (global::Android.Views.View? view, int year, int cellIndex)
	{
		// Same parameters as check, but the trailing V means no return value.
		if (id_update_Landroid_view_View_II == IntPtr.Zero)
			id_update_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "update", "(Landroid/view/View;II)V");
		// Three slots, in the descriptor's order: view, year, cellIndex.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (view);
		__args [1] = new JValue (year);
		__args [2] = new JValue (cellIndex);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_Landroid_view_View_II, __args);
	}

	}
}
