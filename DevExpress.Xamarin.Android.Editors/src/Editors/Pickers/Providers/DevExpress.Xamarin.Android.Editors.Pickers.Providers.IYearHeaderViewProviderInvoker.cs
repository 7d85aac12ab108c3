/*
 * Connects the Java YearHeaderViewProvider interface with managed code, where every call carries a
 * single year. For managed-to-Java calls, Check, Recycle, Request and Update look up their Java
 * method once against the wrapped object's class and invoke it with a stack-allocated JValue
 * array. For Java-to-managed calls, the static n_ methods convert the incoming handles into
 * managed objects and dispatch to the interface method. The constructor validates the handle and
 * creates the global class reference shared by all lookups, and Dispose deletes that reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.pickers.providers']/interface[@name='YearHeaderViewProvider']"
	[Register ("com/devexpress/editors/pickers/providers/YearHeaderViewProvider", DoNotGenerateAcw=true)]
	internal class IYearHeaderViewProviderInvoker : Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider {
		/// <summary>
		/// Peer-member entry for the YearHeaderViewProvider interface. Both the interface class
		/// handle and the JniPeerMembers override come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/providers/YearHeaderViewProvider", typeof (IYearHeaderViewProviderInvoker));

		/// <summary>
		/// Interface class handle, consulted only by Validate. Method lookups use class_ref
		/// instead.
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
			// Reports the wrapped object's concrete class, not the interface. It is zero once
			// Dispose has run.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. It lives from the constructor until
		/// Dispose, and all GetMethodID calls in this class resolve against it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required by TypeManager.Activate")]
		public static global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked inside the base-constructor call, so a handle to an object that is not a
			// YearHeaderViewProvider throws an InvalidCastException before anything is stored.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.pickers.providers.YearHeaderViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted only if present, then zeroed so it is never deleted
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IYearHeaderViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference cannot outlive the current call. A global reference is kept
			// instead, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// Cached delegate that routes Java's check call to n_Check_Landroid_view_View_I.
	/// </summary>
	static Delegate cb_check_Landroid_view_View_I;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate on first use and reuses it afterwards, so the static field keeps it
	/// reachable.
	/// </summary>
	static Delegate GetCheck_Landroid_view_View_IHandler ()
	{
		if (cb_check_Landroid_view_View_I == null)
			cb_check_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_Check_Landroid_view_View_I);
		return cb_check_Landroid_view_View_I;
	}

	/// <summary>
	/// Receives Java's check call with the view as a raw handle and the year as an int.
	/// </summary>
	static bool n_Check_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year)
	{
		// DoNotTransfer: the handles remain owned by the Java caller during this call.
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A zero view handle arrives at Check as null.
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Check (view, year);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for check, cached per instance. Zero means it has not been resolved yet.
	/// </summary>
	IntPtr id_check_Landroid_view_View_I;
	public unsafe bool Check (global::Android.Views.View? view, int year)
	{
		// "(Landroid/view/View;I)Z" is one View and one int, returning boolean. There is no second
		// int here, unlike the month providers.
		if (id_check_Landroid_view_View_I == IntPtr.Zero)
			id_check_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/View;I)Z");
		// Two slots, matching the descriptor: view, then year.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (view);
		__args [1] = new JValue (year);
		bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_check_Landroid_view_View_I, __args);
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
	/// Receives Java's recycle call and forwards the borrowed view.
	/// </summary>
	static void n_Recycle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
	{
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
	static Delegate cb_request_I;
#pragma warning disable 0169
	static Delegate GetRequest_IHandler ()
	{
		if (cb_request_I == null)
			cb_request_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Request_I);
		return cb_request_I;
	}

	/// <summary>
	/// Receives Java's request call, which carries only the year.
	/// </summary>
	static IntPtr n_Request_I (IntPtr jnienv, IntPtr native__this, int year)
	{
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed result is converted to a local JNI reference that Java gets back as the
		// return value.
		return JNIEnv.ToLocalJniHandle (__this.Request (year));
	}
#pragma warning restore 0169

	IntPtr id_request_I;
	public unsafe global::Android.Views.View? Request (int year)
	{
		// "(I)Landroid/view/View;" takes a single int and returns a View.
		if (id_request_I == IntPtr.Zero)
			id_request_I = JNIEnv.GetMethodID (class_ref, "request", "(I)Landroid/view/View;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (year);
		// TransferLocalRef gives the new wrapper ownership of the local reference returned by
		// CallObjectMethod. A null result from Java yields null.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_request_I, __args), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Delegate cache for the update callback.
	/// </summary>
	static Delegate cb_update_Landroid_view_View_I;
#pragma warning disable 0169
	static Delegate GetUpdate_Landroid_view_View_IHandler ()
	{
		if (cb_update_Landroid_view_View_I == null)
			cb_update_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Update_Landroid_view_View_I);
		return cb_update_Landroid_view_View_I;
	}

	/// <summary>
	/// Receives Java's update call and passes the borrowed view and the year to the managed
	/// implementation.
	/// </summary>
	static void n_Update_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year)
	{
		global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		__this.Update (view, year);
	}
#pragma warning restore 0169

	IntPtr id_update_Landroid_view_View_I;
	public unsafe void Update (global::Android.Views.View? view, int year)
	{
		// Same shape as check, but the trailing V means void.
		if (id_update_Landroid_view_View_I == IntPtr.Zero)
			id_update_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "update", "(Landroid/view/View;I)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (view);
		__args [1] = new JValue (year);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_Landroid_view_View_I, __args);
	}

	}
}
