/*
 * Wraps a Java object implementing the year view provider so managed code can call request,
 * update, recycle and check on it, and lets Java call into managed implementations of the same
 * interface. Java reaches managed code through the static Get…Handler methods, each of which
 * creates and caches one delegate. The matching n_ method then resolves managed objects for the
 * Java this handle and the view, and forwards the call to the interface member. Managed calls run
 * the other way: each instance method caches its JNI method ID against class_ref, packs its
 * arguments into a stack-allocated JValue array and calls the Java method on Handle.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
	/// <summary>
	/// The Java interface name here, in _members and in Validate's error message must name the same
	/// Java type.
	/// </summary>
	[Register("com/devexpress/editors/pickers/providers/YearViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker")]
	public interface IYearViewProvider : IJavaObject, IDisposable, IJavaPeerable {
		[Register("request", "(II)Landroid/view/View;", "GetRequest_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		View Request(int decade, int cellIndex);
		[Register("update", "(Landroid/view/View;II)V", "GetUpdate_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		void Update(View view, int decade, int cellIndex);
		[Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		void Recycle(View view);
		[Register("check", "(Landroid/view/View;II)Z", "GetCheck_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		bool Check(View view, int decade, int cellIndex);
	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being emitted for this class, which only
	/// wraps Java instances that already exist.
	/// </summary>
	[Register("com/devexpress/editors/pickers/providers/YearViewProvider", DoNotGenerateAcw = true)]
	internal class IYearViewProviderInvoker : Java.Lang.Object, IYearViewProvider {
		/// <summary>
		/// Peer member cache keyed on the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/pickers/providers/YearViewProvider", typeof(IYearViewProviderInvoker));

		/// <summary>
		/// Static and shared by all instances. Each is filled on first request by its Get…Handler
		/// and then kept referenced, so the delegate handed to native code is not garbage-collected
		/// while Java can still call it.
		/// </summary>
		static Delegate cb_check_Landroid_view_View_II;
		static Delegate cb_recycle_Landroid_view_View_;
		static Delegate cb_request_II;
		static Delegate cb_update_Landroid_view_View_II;

		IntPtr class_ref;
		/// <summary>
		/// Per-instance JNI method IDs. IntPtr.Zero means the ID has not been looked up yet, and
		/// each is resolved on the first call of its method.
		/// </summary>
		IntPtr id_check_Landroid_view_View_II;
		IntPtr id_recycle_Landroid_view_View_;
		IntPtr id_request_II;
		IntPtr id_update_Landroid_view_View_II;

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => class_ref;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// before the wrapper is set up. GetObjectClass returns a local reference that is valid
		/// only in the current native frame, so it is promoted to a global reference for class_ref
		/// and the local one is deleted at once.
		/// </summary>
		public IYearViewProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		public static IYearViewProvider GetObject(IntPtr handle, JniHandleOwnership transfer) {
			return GetObject<IYearViewProvider>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle) {
			// IsInstanceOf tests against the interface class, so any Java class that implements
			// YearViewProvider passes. On failure, the exception message reports the actual Java
			// class name.
			if(!JNIEnv.IsInstanceOf(handle, java_class_ref)) {
				string className = JNIEnv.GetClassNameFromInstance(handle);
				throw new InvalidCastException("Unable to convert instance of type '" + className + "' to type 'com.devexpress.editors.pickers.providers.YearViewProvider'.");
			}
			return handle;
		}

		protected override void Dispose(bool disposing) {
			// The zero check keeps a repeated Dispose from deleting the global reference twice.
			// Resetting class_ref to zero afterwards is what makes the next Dispose skip the
			// delete.
			if(class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		static Delegate GetCheck_Landroid_view_View_IIHandler() {
			if(cb_check_Landroid_view_View_II == null)
				cb_check_Landroid_view_View_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_Z(n_Check_Landroid_view_View_II));
			return cb_check_Landroid_view_View_II;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so DoNotTransfer leaves ownership with Java. A
		/// zero native_view yields a null view.
		/// </summary>
		static bool n_Check_Landroid_view_View_II(IntPtr jnienv, IntPtr native__this, IntPtr native_view, int decade, int cellIndex) {
			var provider = GetObject<IYearViewProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
			return provider.Check(view, decade, cellIndex);
		}

		public unsafe bool Check(global::Android.Views.View view, int decade, int cellIndex) {
			if(id_check_Landroid_view_View_II == IntPtr.Zero)
				id_check_Landroid_view_View_II = JNIEnv.GetMethodID(class_ref, "check", "(Landroid/view/View;II)Z");
			// Arguments are placed in the order of the JNI signature (view, decade, cellIndex),
			// and a null view is sent as a null Java reference.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(view == null ? IntPtr.Zero : view.Handle);
			args[1] = new JValue(decade);
			args[2] = new JValue(cellIndex);
			return JNIEnv.CallBooleanMethod(Handle, id_check_Landroid_view_View_II, args);
		}

		static Delegate GetRecycle_Landroid_view_View_Handler() {
			if(cb_recycle_Landroid_view_View_ == null)
				cb_recycle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Recycle_Landroid_view_View_));
			return cb_recycle_Landroid_view_View_;
		}

		static void n_Recycle_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view) {
			var provider = GetObject<IYearViewProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
			provider.Recycle(view);
		}

		public unsafe void Recycle(global::Android.Views.View view) {
			if(id_recycle_Landroid_view_View_ == IntPtr.Zero)
				id_recycle_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "recycle", "(Landroid/view/View;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(view == null ? IntPtr.Zero : view.Handle);
			JNIEnv.CallVoidMethod(Handle, id_recycle_Landroid_view_View_, args);
		}

		static Delegate GetRequest_IIHandler() {
			if(cb_request_II == null)
				cb_request_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_L(n_Request_II));
			return cb_request_II;
		}

		static IntPtr n_Request_II(IntPtr jnienv, IntPtr native__this, int decade, int cellIndex) {
			var provider = GetObject<IYearViewProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned view's Java object, or
			// zero when Request returns null. That reference becomes the Java method's return
			// value.
			return JNIEnv.ToLocalJniHandle(provider.Request(decade, cellIndex));
		}

		public unsafe global::Android.Views.View Request(int decade, int cellIndex) {
			if(id_request_II == IntPtr.Zero)
				id_request_II = JNIEnv.GetMethodID(class_ref, "request", "(II)Landroid/view/View;");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(decade);
			args[1] = new JValue(cellIndex);
			// CallObjectMethod returns a local reference. TransferLocalRef lets the managed
			// wrapper take that reference over and release it, so this method does not delete it
			// itself.
			IntPtr result = JNIEnv.CallObjectMethod(Handle, id_request_II, args);
			return GetObject<global::Android.Views.View>(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetUpdate_Landroid_view_View_IIHandler() {
			if(cb_update_Landroid_view_View_II == null)
				cb_update_Landroid_view_View_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_Update_Landroid_view_View_II));
			return cb_update_Landroid_view_View_II;
		}

		static void n_Update_Landroid_view_View_II(IntPtr jnienv, IntPtr native__this, IntPtr native_view, int decade, int cellIndex) {
			var provider = GetObject<IYearViewProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
			provider.Update(view, decade, cellIndex);
		}

		public unsafe void Update(global::Android.Views.View view, int decade, int cellIndex) {
			if(id_update_Landroid_view_View_II == IntPtr.Zero)
				id_update_Landroid_view_View_II = JNIEnv.GetMethodID(class_ref, "update", "(Landroid/view/View;II)V");
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(view == null ? IntPtr.Zero : view.Handle);
			args[1] = new JValue(decade);
			args[2] = new JValue(cellIndex);
			JNIEnv.CallVoidMethod(Handle, id_update_Landroid_view_View_II, args);
		}
	}
}
