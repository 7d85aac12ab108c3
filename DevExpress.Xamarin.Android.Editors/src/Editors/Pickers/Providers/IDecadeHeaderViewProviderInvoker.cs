/*
 * Lets managed code call a Java object that implements the decade header view provider interface,
 * and lets Java call a managed implementation of it. Each method takes an int named decade, and
 * check, recycle and update also take a View. Public methods forward their arguments through JNI
 * to the Java object. Static n_ callbacks carry Java's calls back to the managed object found for
 * the native handle. Method IDs are cached per instance against class_ref, which is valid only
 * between the constructor and Dispose.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
	/// <summary>
	/// Registers the wrapper under the Java interface name. DoNotGenerateAcw keeps a Java callable
	/// wrapper from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/pickers/providers/DecadeHeaderViewProvider", DoNotGenerateAcw=true)]
	internal class IDecadeHeaderViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider {
		/// <summary>
		/// Metadata for the Java interface, read by java_class_ref and JniPeerMembers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/pickers/providers/DecadeHeaderViewProvider", typeof (IDecadeHeaderViewProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IDecadeHeaderViewProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs. A non-implementing object raises
		/// InvalidCastException naming its own class, and no wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.pickers.providers.DecadeHeaderViewProvider'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because the field is zeroed before the
		/// base Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class so later method lookups have a class that
		/// stays valid across JNI calls.
		/// </summary>
		public IDecadeHeaderViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is only a stepping stone to the global one and is freed
			// immediately.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_check_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Check in a JNINativeWrapper delegate. The static cache means it is built
		/// at most once per type.
		/// </summary>
		static Delegate? GetCheck_Landroid_view_View_IHandler ()
		{
			if (cb_check_Landroid_view_View_I == null)
				cb_check_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_Check_Landroid_view_View_I);
			return cb_check_Landroid_view_View_I;
		}

		/// <summary>
		/// Invoked by Java for check. Handles are wrapped with DoNotTransfer because the Java
		/// caller still owns them. The boolean from the managed Check is returned.
		/// </summary>
		static bool n_Check_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int decade)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Check (view, decade);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_check_Landroid_view_View_I;
		public unsafe bool Check (global::Android.Views.View? view, int decade)
		{
			// The signature (Landroid/view/View;I)Z is a View and an int returning boolean. A zero
			// field means the ID has not been looked up yet.
			if (id_check_Landroid_view_View_I == IntPtr.Zero)
				id_check_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/View;I)Z");
			// Slot 0 holds the view handle and slot 1 holds decade. For example, with decade 4,
			// slot 1 holds the int 4.
			JValue* __args = stackalloc JValue [2];
			// A missing view is sent as a zero handle, which Java reads as null.
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (decade);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_check_Landroid_view_View_I, __args);
			return __ret;
		}

		static Delegate? cb_recycle_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate? GetRecycle_Landroid_view_View_Handler ()
		{
			if (cb_recycle_Landroid_view_View_ == null)
				cb_recycle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Recycle_Landroid_view_View_);
			return cb_recycle_Landroid_view_View_;
		}

		/// <summary>
		/// Invoked by Java for recycle. The view wrapper does not own the handle it wraps.
		/// </summary>
		static void n_Recycle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Recycle (view);
		}
#pragma warning restore 0169

		IntPtr id_recycle_Landroid_view_View_;
		public unsafe void Recycle (global::Android.Views.View? view)
		{
			if (id_recycle_Landroid_view_View_ == IntPtr.Zero)
				id_recycle_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "recycle", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_recycle_Landroid_view_View_, __args);
		}

		static Delegate? cb_request_I;
#pragma warning disable 0169
		static Delegate? GetRequest_IHandler ()
		{
			if (cb_request_I == null)
				cb_request_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Request_I);
			return cb_request_I;
		}

		/// <summary>
		/// Invoked by Java for request. The managed View is converted to a local JNI handle as the
		/// return value.
		/// </summary>
		static IntPtr n_Request_I (IntPtr jnienv, IntPtr native__this, int decade)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Request (decade));
		}
#pragma warning restore 0169

		IntPtr id_request_I;
		public unsafe global::Android.Views.View? Request (int decade)
		{
			if (id_request_I == IntPtr.Zero)
				id_request_I = JNIEnv.GetMethodID (class_ref, "request", "(I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decade);
			// TransferLocalRef gives the new wrapper ownership of the local reference returned by
			// CallObjectMethod, so it gets released.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_request_I, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_update_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate? GetUpdate_Landroid_view_View_IHandler ()
		{
			if (cb_update_Landroid_view_View_I == null)
				cb_update_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Update_Landroid_view_View_I);
			return cb_update_Landroid_view_View_I;
		}

		/// <summary>
		/// Invoked by Java for update with the borrowed view and the decade value.
		/// </summary>
		static void n_Update_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int decade)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Update (view, decade);
		}
#pragma warning restore 0169

		IntPtr id_update_Landroid_view_View_I;
		/// <summary>
		/// Forwards view and decade to the void Java update method using the same slots as Check.
		/// </summary>
		public unsafe void Update (global::Android.Views.View? view, int decade)
		{
			if (id_update_Landroid_view_View_I == IntPtr.Zero)
				id_update_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "update", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (decade);
			JNIEnv.CallVoidMethod (Handle, id_update_Landroid_view_View_I, __args);
		}

	}
}
