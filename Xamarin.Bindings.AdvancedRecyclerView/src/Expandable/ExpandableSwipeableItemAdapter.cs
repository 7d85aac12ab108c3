/*
 * Lets managed code call a Java object that implements the expandable swipeable item adapter
 * interface, and lets Java call back into a managed implementation of that interface. Calls from
 * managed code go through the instance methods: each looks up a JNI method ID on the object's
 * runtime class once, converts the view holder argument to a local JNI handle, and invokes the
 * Java method on Handle. Calls from Java enter through the static n_ methods, which are reached
 * through the lazily created cb_ delegates. Those methods wrap the raw handles as managed objects
 * and dispatch to the interface. The global class reference made in the constructor is shared by
 * every method-ID lookup until Dispose releases it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.Runtime;
using Java.Interop;

using Com.Milaro.Android.Widget.Advrecyclerview.Swipeable;
using Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='ExpandableSwipeableItemAdapter']"
	[Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableSwipeableItemAdapter", DoNotGenerateAcw=true)]
	internal class IExpandableSwipeableItemAdapterInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter {

		/// <summary>
		/// Peer-member table keyed by the Java interface name; it supplies both the interface class
		/// reference used by Validate and the managed peer type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableSwipeableItemAdapter", typeof (IExpandableSwipeableItemAdapterInvoker));
		/// <summary>
		/// Handle of the Java interface class, not of the wrapped object's concrete class; Validate
		/// uses it for the instance-of check before any instance state exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor before the base type
		/// releases the object handle. Zeroing class_ref means a second Dispose skips
		/// DeleteGlobalRef instead of deleting the same reference twice.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1910:Compare against 'this' to determine if this object is being Disposed.", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs last so that the base cleanup happens only after this type's own JNI reference
			// is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Hands the shared static member table to the runtime, so every instance resolves through
		/// the same interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The concrete runtime class of the wrapped object, which can differ from the
			// interface class held in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type registered in _members, not the runtime type of this
			// invoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// cleared in Dispose. Every method ID below is looked up against it, so it must stay valid
		/// for as long as any of the public methods can be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw handle to a managed object typed as the interface, with ownership handled
		/// according to transfer.
		/// </summary>
		public static global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so an incompatible handle is rejected
		/// before the base type takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// An object whose class does not implement the Java interface raises
			// InvalidCastException, naming both the actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.ExpandableSwipeableItemAdapter"));
			}
			// Returned unchanged so the base constructor receives the same handle that passed the
			// check.
			return handle;
		}

		/// <summary>
		/// The handle has been validated and adopted by the base type by the time this body runs,
		/// so Handle is usable here.
		/// </summary>
		public IExpandableSwipeableItemAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting the class to a global reference lets later calls on other frames or
			// threads keep using it for GetMethodID.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshaling delegate for the onSwipeChildItem callback, shared by all instances
		/// because it only wraps a static method.
		/// </summary>
		static Delegate cb_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards. Keeping it in
		/// a static field also keeps it reachable while native code holds a pointer to it.
		/// </summary>
		static Delegate GetOnSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIII_L (n_OnSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III));
			return cb_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		/// <summary>
		/// Entry point from Java for onSwipeChildItem. jnienv is not read directly; native__this
		/// and native_p0 are borrowed references that Java still owns, hence DoNotTransfer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static IntPtr n_OnSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			// Finds the managed object bound to the Java receiver; the call is then dispatched
			// through the interface rather than to this invoker.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view holder arrives as a plain Java object wrapper, matching the managed
			// parameter type.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.OnSwipeChildItem (p0, p1, p2, p3);
			// The SwipeResultAction is handed back to Java as a new local reference that the JNI
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Per-instance cache of the method ID. It is tied to class_ref, which is this object's own
		/// runtime class, so it cannot be shared statically. Zero means the lookup has not happened
		/// yet.
		/// </summary>
		IntPtr id_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Forwards to the Java onSwipeChildItem and wraps the returned SwipeResultAction. For
		/// example, the first call finds the ID zero and performs GetMethodID; a second call skips
		/// the lookup and reuses the stored ID.
		/// </summary>
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeChildItem (global::Java.Lang.Object p0, int p1, int p2, int p3)
		{
			// The descriptor must match the Java signature exactly: a RecyclerView.ViewHolder,
			// three ints, and a SwipeResultAction return type. Any mismatch makes the lookup fail.
			if (id_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onSwipeChildItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;");
			// A fresh local reference for the holder is created for this call and freed after it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Four slots, one per Java parameter, filled in declaration order: slot 0 holds the
			// holder handle and slots 1 to 3 hold p1, p2 and p3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// TransferLocalRef gives the wrapper ownership of the local reference that
			// CallObjectMethod returns, so this method does not delete it itself.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (JNIEnv.CallObjectMethod (Handle, id_onSwipeChildItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference is freed here; the result's reference now belongs to
			// __rm.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the group-item swipe callback, which has the same shape as the child
		/// variant but takes one fewer int.
		/// </summary>
		static Delegate cb_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		static Delegate GetOnSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_L (n_OnSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II));
			return cb_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static IntPtr n_OnSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			// Resolves the managed implementation for the Java receiver, borrowing the reference
			// as in the child callback.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.OnSwipeGroupItem (p0, p1, p2);
			// Converts the managed result to a local handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Lazily filled method ID for onSwipeGroupItem on this object's runtime class.
		/// </summary>
		IntPtr id_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeGroupItem (global::Java.Lang.Object p0, int p1, int p2)
		{
			if (id_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSwipeGroupItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Three-argument call (holder, p1, p2); the returned action's local reference is
			// adopted by the wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (JNIEnv.CallObjectMethod (Handle, id_onSwipeGroupItem_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the child reaction-type query, whose marshaling shape takes four ints
		/// and returns an int.
		/// </summary>
		static Delegate cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		static Delegate GetOnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
		{
			if (cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == null)
				cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIIII_I (n_OnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII));
			return cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static int n_OnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int result goes straight back to Java; no handle conversion is needed for a
			// primitive.
			return __this.OnGetChildItemSwipeReactionType (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Method ID for onGetChildItemSwipeReactionType, looked up once per instance.
		/// </summary>
		IntPtr id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		public unsafe int OnGetChildItemSwipeReactionType (global::Java.Lang.Object p0, int p1, int p2, int p3, int p4)
		{
			if (id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "onGetChildItemSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)I");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// CallIntMethod returns the Java int directly, so only the argument reference needs
			// cleanup afterwards.
			var __rm = JNIEnv.CallIntMethod (Handle, id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the group reaction-type query, which takes three ints.
		/// </summary>
		static Delegate cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		static Delegate GetOnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIII_I (n_OnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III));
			return cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static int n_OnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the managed implementation is returned unchanged to Java.
			return __this.OnGetGroupItemSwipeReactionType (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for onGetGroupItemSwipeReactionType; zero until the first call.
		/// </summary>
		IntPtr id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		public unsafe int OnGetGroupItemSwipeReactionType (global::Java.Lang.Object p0, int p1, int p2, int p3)
		{
			if (id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onGetGroupItemSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)I");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Four JValues (holder, p1, p2, p3) are passed in descriptor order and the int comes
			// back unwrapped.
			var __rm = JNIEnv.CallIntMethod (Handle, id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the child swipe-background callback, which returns nothing.
		/// </summary>
		static Delegate cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		static Delegate GetOnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIII_V (n_OnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III));
			return cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_OnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Void callback, so nothing is converted back for Java.
			__this.OnSetChildItemSwipeBackground (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for onSetChildItemSwipeBackground; the descriptor ends in V for a void return.
		/// </summary>
		IntPtr id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// The IntDef attribute marks p3 as a flag value drawn from the listed background constants
		/// of ISwipeableItemConstants, so combined flags may be passed through unchanged to Java.
		/// </summary>
		public unsafe void OnSetChildItemSwipeBackground (global::Java.Lang.Object p0, int p1, int p2, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Fields = new string[] {"DrawableSwipeNeutralBackground","DrawableSwipeLeftBackground","DrawableSwipeUpBackground","DrawableSwipeRightBackground","DrawableSwipeDownBackground"})] int p3)
		{
			if (id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onSetChildItemSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallVoidMethod produces no result, so the argument reference is the only reference
			// to release.
			JNIEnv.CallVoidMethod (Handle, id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the group swipe-background callback, which takes two ints.
		/// </summary>
		static Delegate cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		static Delegate GetOnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_OnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II));
			return cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_OnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation with the borrowed holder wrapper and both
			// ints.
			__this.OnSetGroupItemSwipeBackground (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for onSetGroupItemSwipeBackground, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// p2 carries the same background flag set as the child variant, but it sits one position
		/// earlier because there is one fewer int.
		/// </summary>
		public unsafe void OnSetGroupItemSwipeBackground (global::Java.Lang.Object p0, int p1, [global::Android.Runtime.IntDefAttribute (Flag=true, Type="Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Fields = new string[] {"DrawableSwipeNeutralBackground","DrawableSwipeLeftBackground","DrawableSwipeUpBackground","DrawableSwipeRightBackground","DrawableSwipeDownBackground"})] int p2)
		{
			if (id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSetGroupItemSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the child swipe-started notification.
		/// </summary>
		static Delegate cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		static Delegate GetOnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_OnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II));
			return cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_OnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Notification callback with no result to return to Java.
			__this.OnSwipeChildItemStarted (p0, p1, p2);
		}

		IntPtr id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// Forwards the child swipe-start notification; three JValues are passed: the holder
		/// followed by p1 and p2.
		/// </summary>
		public unsafe void OnSwipeChildItemStarted (global::Java.Lang.Object p0, int p1, int p2)
		{
			if (id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSwipeChildItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the group swipe-started notification, the smallest shape here with a
		/// holder and one int.
		/// </summary>
		static Delegate cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		static Delegate GetOnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_OnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I));
			return cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		static void n_OnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the holder wrapper and the single int to the managed implementation.
			__this.OnSwipeGroupItemStarted (p0, p1);
		}

		/// <summary>
		/// Method ID for onSwipeGroupItemStarted, looked up on first use.
		/// </summary>
		IntPtr id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		public unsafe void OnSwipeGroupItemStarted (global::Java.Lang.Object p0, int p1)
		{
			if (id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onSwipeGroupItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Two slots cover the holder handle and p1, in the order the descriptor declares them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I, __args);
			// The temporary holder reference is freed after the call, which keeps local references
			// from building up across repeated notifications.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
