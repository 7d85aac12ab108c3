/*
 * Lets managed code call a Java object that implements the day-of-month view provider interface,
 * and lets Java call a managed implementation of it. Each interface method has a pair of members.
 * The public method forwards its arguments through JNI to the Java object. The static n_ callback
 * is what Java invokes: it finds the managed object behind the native handle and calls its method.
 * Every forwarding call looks up its method on class_ref, which the constructor creates and
 * Dispose releases, so forwarding only works between those two points.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
	/// <summary>
	/// The registered Java name ties this wrapper to that interface. DoNotGenerateAcw stops a Java
	/// callable wrapper from being produced for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/pickers/providers/DayOfMonthViewProvider", DoNotGenerateAcw=true)]
	internal class IDayOfMonthViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider {
		/// <summary>
		/// Peer metadata for the Java interface type. java_class_ref and JniPeerMembers both read
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/pickers/providers/DayOfMonthViewProvider", typeof (IDayOfMonthViewProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the wrapped object's concrete class (class_ref), not the
		/// interface class.
		/// </summary>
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
		/// Global reference to the runtime class of the wrapped object. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IDayOfMonthViewProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the interface
		/// is rejected with InvalidCastException, naming its actual Java class, before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.pickers.providers.DayOfMonthViewProvider'.");
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal. Zeroing it keeps a second Dispose
		/// from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method IDs are resolved against the object's concrete class, so a global reference to
		/// that class is kept for the wrapper's lifetime.
		/// </summary>
		public IDayOfMonthViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is only needed to create the global one, so it is deleted at
			// once to free its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_check_Landroid_view_View_III;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_Check through JNINativeWrapper on the first request and hands
		/// back the cached one afterwards. The delegate is static, so all instances share it.
		/// </summary>
		static Delegate? GetCheck_Landroid_view_View_IIIHandler ()
		{
			if (cb_check_Landroid_view_View_III == null)
				cb_check_Landroid_view_View_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_Z) n_Check_Landroid_view_View_III);
			return cb_check_Landroid_view_View_III;
		}

		/// <summary>
		/// Java's entry point for check. The receiver and view handles are wrapped without taking
		/// ownership, because those references belong to the Java caller. The managed result
		/// becomes the JNI boolean.
		/// </summary>
		static bool n_Check_Landroid_view_View_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int month, int cellIndex)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Check (view, year, month, cellIndex);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_check_Landroid_view_View_III;
		public unsafe bool Check (global::Android.Views.View? view, int year, int month, int cellIndex)
		{
			// Resolved once per instance and cached; zero means not yet looked up. The signature
			// (Landroid/view/View;III)Z is one View and three ints returning boolean, and it must
			// match the Java method.
			if (id_check_Landroid_view_View_III == IntPtr.Zero)
				id_check_Landroid_view_View_III = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/View;III)Z");
			// Slots are filled in declaration order: view, year, month, cellIndex. For example,
			// with cellIndex 3, slot 3 holds the int 3.
			JValue* __args = stackalloc JValue [4];
			// A null view is passed as a zero handle, which Java sees as null.
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (year);
			__args [2] = new JValue (month);
			__args [3] = new JValue (cellIndex);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_check_Landroid_view_View_III, __args);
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
		/// Java's entry point for recycle. The view handle is borrowed, not owned, by the wrapper
		/// made here.
		/// </summary>
		static void n_Recycle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		static Delegate? cb_request_III;
#pragma warning disable 0169
		static Delegate? GetRequest_IIIHandler ()
		{
			if (cb_request_III == null)
				cb_request_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_Request_III);
			return cb_request_III;
		}

		/// <summary>
		/// Java's entry point for request. The managed View is turned into a local JNI handle that
		/// Java receives as the return value.
		/// </summary>
		static IntPtr n_Request_III (IntPtr jnienv, IntPtr native__this, int year, int month, int cellIndex)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Request (year, month, cellIndex));
		}
#pragma warning restore 0169

		IntPtr id_request_III;
		public unsafe global::Android.Views.View? Request (int year, int month, int cellIndex)
		{
			if (id_request_III == IntPtr.Zero)
				id_request_III = JNIEnv.GetMethodID (class_ref, "request", "(III)Landroid/view/View;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (year);
			__args [1] = new JValue (month);
			__args [2] = new JValue (cellIndex);
			// CallObjectMethod yields a local reference. TransferLocalRef lets the new wrapper own
			// it, so the reference is released rather than leaked.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_request_III, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_update_Landroid_view_View_III;
#pragma warning disable 0169
		static Delegate? GetUpdate_Landroid_view_View_IIIHandler ()
		{
			if (cb_update_Landroid_view_View_III == null)
				cb_update_Landroid_view_View_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_Update_Landroid_view_View_III);
			return cb_update_Landroid_view_View_III;
		}

		/// <summary>
		/// Java's entry point for update. It passes the borrowed view and the three ints to the
		/// managed implementation.
		/// </summary>
		static void n_Update_Landroid_view_View_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int month, int cellIndex)
		{
			global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Update (view, year, month, cellIndex);
		}
#pragma warning restore 0169

		IntPtr id_update_Landroid_view_View_III;
		/// <summary>
		/// Uses the same argument layout as Check, but the Java method returns void.
		/// </summary>
		public unsafe void Update (global::Android.Views.View? view, int year, int month, int cellIndex)
		{
			if (id_update_Landroid_view_View_III == IntPtr.Zero)
				id_update_Landroid_view_View_III = JNIEnv.GetMethodID (class_ref, "update", "(Landroid/view/View;III)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (year);
			__args [2] = new JValue (month);
			__args [3] = new JValue (cellIndex);
			JNIEnv.CallVoidMethod (Handle, id_update_Landroid_view_View_III, __args);
		}

	}
}
