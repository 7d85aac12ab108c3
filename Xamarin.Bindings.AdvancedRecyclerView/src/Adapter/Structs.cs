/*
 * Managed wrappers let C# code drive two Java classes, a path and its segment, through JNI. Each
 * AdapterPath call builds a stack array of JNI handles from the wrapped arguments. It then invokes
 * the Java method named by a name-and-signature string on the shared _members table and wraps the
 * returned local reference as a managed object. The cb_ fields, Get...Handler methods and n_
 * methods carry calls the other way: Java calls the n_ method, which finds the managed peer and
 * forwards to the virtual member, so a managed subclass's override runs. AdapterPathSegment
 * constructs its Java object from an adapter and a tag, and exposes those two Java fields as
 * read-write properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPath", DoNotGenerateAcw=true)]
	public class AdapterPath : global::Java.Lang.Object {
		/// <summary>
		/// Maps JNI name-and-signature strings to Java method and field IDs for this class. Every
		/// invocation, constructor and field access below resolves through it, so an __id string
		/// that does not match the Java signature exactly fails when first called, not at build
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPath", typeof (AdapterPath));

		/// <summary>
		/// Raw handle of the Java class object, for code in this assembly that needs a jclass for
		/// this type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing the runtime this class's own table makes the base Java.Lang.Object
			// operations resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, gives the runtime the boundary type it compares the
			// instance's runtime type against when deciding how to dispatch calls for managed
			// subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or makes its own.
		/// </summary>
		protected AdapterPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/constructor[@name='AdapterPath' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdapterPath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A managed subclass created from the Java side already has its handle bound before
			// this body runs, so returning here prevents a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object and SetHandle takes over its local
			// reference before FinishCreateInstance runs the Java constructor, so any callbacks
			// made during construction can already find this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the isEmpty callback, reached only through the handler name given in
		/// the Register attribute on IsEmpty.
		/// </summary>
		static Delegate? cb_isEmpty;
		#pragma warning restore 0169

		static Delegate GetIsEmptyHandler ()
		{
			// Builds the delegate on first request and reuses it afterwards; two threads racing
			// here would each store an equivalent delegate wrapping n_IsEmpty.
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI references belong to the calling Java frame; the
			// virtual property then dispatches to whatever override the managed peer has.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// The Java boolean is returned as is; no object references are created, so nothing
				// needs releasing.
				const string __id = "isEmpty.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the two-argument append callback, created on demand by the handler
		/// below.
		/// </summary>
		static Delegate? cb_append_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_;
		#pragma warning restore 0169

		static Delegate GetAppend_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler ()
		{
			if (cb_append_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_ == null)
				cb_append_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Append_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_);
			return cb_append_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_;
		}

		static IntPtr n_Append_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_tag)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments arrive as raw handles and are looked up without taking ownership; a
			// zero handle yields null.
			global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_tag, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret = __this.Append (adapter, tag);
			// The result goes back to Java as a new local reference, which the Java caller's frame
			// then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='append' and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Adapter']]"
		[Register ("append", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetAppend_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Append (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? adapter, global::Java.Lang.Object? tag)
		{
			// This key separates this overload from the two single-argument append overloads,
			// which differ only in parameter type.
			const string __id = "append.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;";
			try {
				// Two argument slots on the stack, so the call needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// The Java result arrives as a local reference; TransferLocalRef lets the returned
				// wrapper take it over, so no explicit delete is needed here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Once Handle has been read the wrappers are otherwise unreferenced; KeepAlive
				// stops the collector from finalizing them, and releasing their Java references,
				// before the JNI call has returned.
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (tag);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the segment overload of append.
		/// </summary>
		static Delegate? cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_;
		#pragma warning restore 0169

		static Delegate GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_Handler ()
		{
			if (cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ == null)
				cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_);
			return cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_;
		}

		static IntPtr n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segment)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The segment is looked up as an AdapterPathSegment wrapper without taking ownership
			// of the caller's reference.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? segment = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (native_segment, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret = __this.Append (segment);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='append' and parameter[1][@type='com.milaro.android.widget.advrecyclerview.adapter.AdapterPathSegment']]"
		[Register ("append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_Handler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Append (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment segment)
		{
			// Same steps as the two-argument append, with a single slot holding the segment's
			// handle.
			const string __id = "append.(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((segment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segment).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the segment wrapper alive until the Java call completes, for the same
				// reason as in the two-argument append.
				global::System.GC.KeepAlive (segment);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the UnwrapPositionResult overload of append.
		/// </summary>
		static Delegate? cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_;
		#pragma warning restore 0169

		static Delegate GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_Handler ()
		{
			if (cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ == null)
				cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_);
			return cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_;
		}

		static IntPtr n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wrapResult)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is wrapped as an UnwrapPositionResult before the virtual Append
			// overload is chosen by that type.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult? wrapResult = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult> (native_wrapResult, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret = __this.Append (wrapResult);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='append' and parameter[1][@type='com.milaro.android.widget.advrecyclerview.adapter.UnwrapPositionResult']]"
		[Register ("append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_Handler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Append (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult wrapResult)
		{
			const string __id = "append.(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapResult is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((wrapResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapResult).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the wrapper until the JNI call has finished with its handle.
				global::System.GC.KeepAlive (wrapResult);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the clear callback.
		/// </summary>
		static Delegate? cb_clear;
		#pragma warning restore 0169

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clear);
			return cb_clear;
		}

		static IntPtr n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects an object back from clear, so the managed result is turned into a local
			// reference even though the method takes no arguments.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret = __this.Clear ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetClearHandler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Clear ()
		{
			const string __id = "clear.()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;";
			// Java clear returns a path object, which is wrapped the same way as the append
			// results.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the firstSegment callback.
		/// </summary>
		static Delegate? cb_firstSegment;
		#pragma warning restore 0169

		static Delegate GetFirstSegmentHandler ()
		{
			if (cb_firstSegment == null)
				cb_firstSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FirstSegment);
			return cb_firstSegment;
		}

		static IntPtr n_FirstSegment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? __ret = __this.FirstSegment ();
			// A null segment from the override becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='firstSegment' and count(parameter)=0]"
		[Register ("firstSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetFirstSegmentHandler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? FirstSegment ()
		{
			const string __id = "firstSegment.()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Unlike the path-returning methods, no null-forgiving operator is applied, so a null
			// Java result comes back as a null segment.
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the lastSegment callback.
		/// </summary>
		static Delegate? cb_lastSegment;
		#pragma warning restore 0169

		static Delegate GetLastSegmentHandler ()
		{
			if (cb_lastSegment == null)
				cb_lastSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LastSegment);
			return cb_lastSegment;
		}

		static IntPtr n_LastSegment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual LastSegment so a managed override supplies the segment Java
			// receives.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? __ret = __this.LastSegment ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='lastSegment' and count(parameter)=0]"
		[Register ("lastSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetLastSegmentHandler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? LastSegment ()
		{
			const string __id = "lastSegment.()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the result like FirstSegment, taking over the local reference; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the segments callback.
		/// </summary>
		static Delegate? cb_segments;
		#pragma warning restore 0169

		static Delegate GetSegmentsHandler ()
		{
			if (cb_segments == null)
				cb_segments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Segments);
			return cb_segments;
		}

		static IntPtr n_Segments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> __ret = __this.Segments ();
			// The managed IList returned by the override is converted into a Java list handle for
			// the Java caller.
			return JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPath']/method[@name='segments' and count(parameter)=0]"
		[Register ("segments", "()Ljava/util/List;", "GetSegmentsHandler")]
		public virtual unsafe System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> Segments ()
		{
			const string __id = "segments.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned java.util.List as a JavaList and takes over the
			// local reference; element reads go through JNI and come back as AdapterPathSegment
			// wrappers.
			return global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPathSegment']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment", DoNotGenerateAcw=true)]
	public class AdapterPathSegment : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPathSegment']/field[@name='adapter']"
		[Register ("adapter")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter Adapter {
			get {
				// Reads the Java instance field directly rather than calling a method; the key is
				// field name plus JNI type signature.
				const string __id = "adapter.Landroidx/recyclerview/widget/RecyclerView$Adapter;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue yields a local reference, which the returned wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "adapter.Landroidx/recyclerview/widget/RecyclerView$Adapter;";
				// ToLocalJniHandle makes a fresh local reference, or zero for null, which stores
				// null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the stored object, so the local one is
					// deleted in finally, even if SetValue throws, to stop local references piling
					// up in loops.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPathSegment']/field[@name='tag']"
		[Register ("tag")]
		public global::Java.Lang.Object Tag {
			get {
				// Field key for the Java tag field, typed as a plain Java object.
				const string __id = "tag.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "tag.Ljava/lang/Object;";
				// Same reference handling as the Adapter setter: a new local reference is created
				// for the value and released after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Declared after the field properties, but as a static readonly field it is initialized
		/// before any member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment", typeof (AdapterPathSegment));

		internal static IntPtr class_ref {
			// Raw jclass handle for the segment's Java class, for use within this assembly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Routes base Java.Lang.Object operations through the segment class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Boundary class the runtime uses when a managed subclass of the segment is
			// dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java segment object.
		/// </summary>
		protected AdapterPathSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.adapter']/class[@name='AdapterPathSegment']/constructor[@name='AdapterPathSegment' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Adapter'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", "")]
		public unsafe AdapterPathSegment (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? adapter, global::Java.Lang.Object? tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java-side construction of a managed subclass has already bound
			// a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null adapter or tag are passed as zero handles, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// The same argument array goes to StartCreateInstance and FinishCreateInstance;
				// the handle is bound between them so this wrapper exists before the Java
				// two-argument constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until construction has finished with their
				// handles.
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (tag);
			}
		}

	}
}
