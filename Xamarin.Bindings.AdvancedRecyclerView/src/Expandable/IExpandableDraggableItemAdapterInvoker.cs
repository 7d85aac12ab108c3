/*
 * Wraps a Java object that implements the expandable draggable item adapter interface so managed
 * code can call it, and lets Java call managed implementations of the same interface. Each
 * outbound method resolves its Java method ID once per instance from class_ref. It packs its
 * arguments into a stack-allocated JValue array, invokes through JNIEnv, and frees any local
 * handle it created for an object argument. Inbound calls enter through static n_ methods, reached
 * by delegates that the Get...Handler methods build on first use and cache in static cb_ fields.
 * The constructor must finish before any outbound call, because every method ID lookup reads
 * class_ref, which Dispose later releases and zeroes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type; it only ever
	/// wraps existing Java objects under the registered interface name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/milaro/android/widget/advrecyclerview/expandable/ExpandableDraggableItemAdapter", DoNotGenerateAcw=true)]
	internal class IExpandableDraggableItemAdapterInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter {
		/// <summary>
		/// Shared by every instance: holds the Java type's peer information, which java_class_ref,
		/// JniPeerMembers and ThresholdType all read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableDraggableItemAdapter", typeof (IExpandableDraggableItemAdapterInvoker));

		/// <summary>
		/// The handle of the Java type held by _members. Only Validate uses it, to test instances;
		/// it is not the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion, since it only serves the binding
		/// runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of this wrapped object (class_ref), not the shared type
		/// handle, so base-class lookups resolve against the concrete Java class.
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
		/// Global reference to the concrete Java class of the wrapped object. It is set in the
		/// constructor, deleted and zeroed in Dispose, and passed to every JNIEnv.GetMethodID
		/// lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back; transfer states whether
		/// the handle's reference passes to the returned wrapper.
		/// </summary>
		public static new global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object is not an instance of
		/// the Java type throws InvalidCastException before any peer is set up. The message names
		/// the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.ExpandableDraggableItemAdapter"));
			return handle;
		}

		/// <summary>
		/// The zero check plus reset make a second Dispose skip DeleteGlobalRef instead of deleting
		/// the same global reference twice. The class reference is released before the base wrapper
		/// is disposed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only during the current native
		/// frame. It is promoted to a global reference so class_ref outlives this call. The local
		/// copy is then deleted so it does not take a slot in the local reference table.
		/// </summary>
		public IExpandableDraggableItemAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached across all instances so CreateDelegate runs only once and the delegate handed to
		/// the runtime stays referenced.
		/// </summary>
		static Delegate? cb_onCheckChildCanDrop_IIII;
#pragma warning disable 0169
		static Delegate GetOnCheckChildCanDrop_IIIIHandler ()
		{
			if (cb_onCheckChildCanDrop_IIII == null)
				cb_onCheckChildCanDrop_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_Z) n_OnCheckChildCanDrop_IIII);
			return cb_onCheckChildCanDrop_IIII;
		}

		/// <summary>
		/// Entry point when Java invokes the method on a managed implementation. DoNotTransfer
		/// leaves the caller's reference untouched. The null-forgiving operator assumes a managed
		/// peer exists for native__this.
		/// </summary>
		static bool n_OnCheckChildCanDrop_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnCheckChildCanDrop (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first outbound call, then holds the method ID resolved for this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_onCheckChildCanDrop_IIII;
		/// <summary>
		/// Descriptor "(IIII)Z" is four ints returning a boolean. The four values go in the order
		/// p0 to p3. The stackalloc array lives only for this call, so no heap allocation happens
		/// per invocation.
		/// </summary>
		public unsafe bool OnCheckChildCanDrop (int p0, int p1, int p2, int p3)
		{
			if (id_onCheckChildCanDrop_IIII == IntPtr.Zero)
				id_onCheckChildCanDrop_IIII = JNIEnv.GetMethodID (class_ref, "onCheckChildCanDrop", "(IIII)Z");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckChildCanDrop_IIII, __args);
		}

		/// <summary>
		/// Delegate cache for the drag-start check on a child; the created delegate is kept here
		/// for later calls.
		/// </summary>
		static Delegate? cb_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
		/// <summary>
		/// The L in _JniMarshal_PPLIIII_Z stands for the object reference (the view holder handle)
		/// ahead of the four ints.
		/// </summary>
		static Delegate GetOnCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
		{
			if (cb_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == null)
				cb_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_Z) n_OnCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII);
			return cb_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		}

		/// <summary>
		/// The holder arrives as a plain Java.Lang.Object peer, not a typed view holder, because
		/// the interface method takes Java.Lang.Object.
		/// </summary>
		static bool n_OnCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnCheckChildCanStartDrag (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		/// <summary>
		/// ToLocalJniHandle makes a local reference for p0. The result is stored in __ret first so
		/// DeleteLocalRef can run after the Java call but before returning. Without that delete,
		/// each call would leave one more local reference in the current frame.
		/// </summary>
		public unsafe bool OnCheckChildCanStartDrag (global::Java.Lang.Object? p0, int p1, int p2, int p3, int p4)
		{
			if (id_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "onCheckChildCanStartDrag", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onCheckChildCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the group drop check, created on first request.
		/// </summary>
		static Delegate? cb_onCheckGroupCanDrop_II;
#pragma warning disable 0169
		static Delegate GetOnCheckGroupCanDrop_IIHandler ()
		{
			if (cb_onCheckGroupCanDrop_II == null)
				cb_onCheckGroupCanDrop_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_OnCheckGroupCanDrop_II);
			return cb_onCheckGroupCanDrop_II;
		}

		/// <summary>
		/// Forwards the two ints from Java unchanged and returns the implementation's boolean to
		/// the caller.
		/// </summary>
		static bool n_OnCheckGroupCanDrop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnCheckGroupCanDrop (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onCheckGroupCanDrop_II;
		/// <summary>
		/// Group counterpart of OnCheckChildCanDrop: descriptor "(II)Z" takes two ints instead of
		/// four.
		/// </summary>
		public unsafe bool OnCheckGroupCanDrop (int p0, int p1)
		{
			if (id_onCheckGroupCanDrop_II == IntPtr.Zero)
				id_onCheckGroupCanDrop_II = JNIEnv.GetMethodID (class_ref, "onCheckGroupCanDrop", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckGroupCanDrop_II, __args);
		}

		static Delegate? cb_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
#pragma warning disable 0169
		static Delegate GetOnCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_Z) n_OnCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III);
			return cb_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		/// <summary>
		/// Same shape as the child variant, with three ints after the holder instead of four.
		/// </summary>
		static bool n_OnCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnCheckGroupCanStartDrag (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Same local-reference handling as OnCheckChildCanStartDrag: the holder handle is deleted
		/// only after CallBooleanMethod returns.
		/// </summary>
		public unsafe bool OnCheckGroupCanStartDrag (global::Java.Lang.Object? p0, int p1, int p2, int p3)
		{
			if (id_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onCheckGroupCanStartDrag", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onCheckGroupCanStartDrag_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the child drag-finished callback, which returns nothing.
		/// </summary>
		static Delegate? cb_onChildDragFinished_IIIIZ;
#pragma warning disable 0169
		/// <summary>
		/// The trailing Z before _V in the marshal type is the boolean fifth parameter; V marks the
		/// void return.
		/// </summary>
		static Delegate GetOnChildDragFinished_IIIIZHandler ()
		{
			if (cb_onChildDragFinished_IIIIZ == null)
				cb_onChildDragFinished_IIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIZ_V) n_OnChildDragFinished_IIIIZ);
			return cb_onChildDragFinished_IIIIZ;
		}

		/// <summary>
		/// Forwards four ints and the boolean to the managed implementation; nothing is returned to
		/// Java.
		/// </summary>
		static void n_OnChildDragFinished_IIIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, bool p4)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnChildDragFinished (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onChildDragFinished_IIIIZ;
		/// <summary>
		/// Descriptor "(IIIIZ)V" matches four ints and a boolean. p4 is packed as a boolean JValue,
		/// and CallVoidMethod is used because the Java method returns void.
		/// </summary>
		public unsafe void OnChildDragFinished (int p0, int p1, int p2, int p3, bool p4)
		{
			if (id_onChildDragFinished_IIIIZ == IntPtr.Zero)
				id_onChildDragFinished_IIIIZ = JNIEnv.GetMethodID (class_ref, "onChildDragFinished", "(IIIIZ)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onChildDragFinished_IIIIZ, __args);
		}

		/// <summary>
		/// Delegate cache for the child drag-started callback, built once on request.
		/// </summary>
		static Delegate? cb_onChildDragStarted_II;
#pragma warning disable 0169
		static Delegate GetOnChildDragStarted_IIHandler ()
		{
			if (cb_onChildDragStarted_II == null)
				cb_onChildDragStarted_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnChildDragStarted_II);
			return cb_onChildDragStarted_II;
		}

		/// <summary>
		/// Passes both ints straight through to the implementation.
		/// </summary>
		static void n_OnChildDragStarted_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnChildDragStarted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onChildDragStarted_II;
		/// <summary>
		/// Two int arguments, void return; the method ID is resolved on the first call and reused
		/// afterwards.
		/// </summary>
		public unsafe void OnChildDragStarted (int p0, int p1)
		{
			if (id_onChildDragStarted_II == IntPtr.Zero)
				id_onChildDragStarted_II = JNIEnv.GetMethodID (class_ref, "onChildDragStarted", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onChildDragStarted_II, __args);
		}

		/// <summary>
		/// Delegate cache for the child draggable-range query; its marshal type ends in _L because
		/// the callback returns an object handle.
		/// </summary>
		static Delegate? cb_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
#pragma warning disable 0169
		static Delegate GetOnGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_OnGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II);
			return cb_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		/// <summary>
		/// The returned ItemDraggableRange is turned into a new local handle with ToLocalJniHandle,
		/// and that handle is what Java receives as the method's result.
		/// </summary>
		static IntPtr n_OnGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnGetChildItemDraggableRange (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// CallObjectMethod returns a local reference. GetObject with TransferLocalRef hands it to
		/// the returned wrapper, so only native_p0 needs an explicit DeleteLocalRef here. The
		/// return type in the descriptor is the draggable-range class, and the result may be null.
		/// </summary>
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange? OnGetChildItemDraggableRange (global::Java.Lang.Object? p0, int p1, int p2)
		{
			if (id_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onGetChildItemDraggableRange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange? __ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onGetChildItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the group draggable-range query, with one int after the holder.
		/// </summary>
		static Delegate? cb_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
			return cb_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Mirror of the child range callback with one int. The result goes back to Java as a fresh
		/// local handle.
		/// </summary>
		static IntPtr n_OnGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnGetGroupItemDraggableRange (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		/// <summary>
		/// Same ownership rule as the child version: the result's local reference is taken over by
		/// the wrapper, while the holder's local reference is deleted explicitly after the call.
		/// </summary>
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange? OnGetGroupItemDraggableRange (global::Java.Lang.Object? p0, int p1)
		{
			if (id_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onGetGroupItemDraggableRange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange? __ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onGetGroupItemDraggableRange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the group drag-finished callback.
		/// </summary>
		static Delegate? cb_onGroupDragFinished_IIZ;
#pragma warning disable 0169
		static Delegate GetOnGroupDragFinished_IIZHandler ()
		{
			if (cb_onGroupDragFinished_IIZ == null)
				cb_onGroupDragFinished_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_V) n_OnGroupDragFinished_IIZ);
			return cb_onGroupDragFinished_IIZ;
		}

		/// <summary>
		/// Forwards two ints and the boolean flag to the implementation.
		/// </summary>
		static void n_OnGroupDragFinished_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGroupDragFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onGroupDragFinished_IIZ;
		/// <summary>
		/// Descriptor "(IIZ)V": two ints then a boolean, packed in that order into a three-slot
		/// array.
		/// </summary>
		public unsafe void OnGroupDragFinished (int p0, int p1, bool p2)
		{
			if (id_onGroupDragFinished_IIZ == IntPtr.Zero)
				id_onGroupDragFinished_IIZ = JNIEnv.GetMethodID (class_ref, "onGroupDragFinished", "(IIZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGroupDragFinished_IIZ, __args);
		}

		/// <summary>
		/// Delegate cache for the single-argument group drag-started callback.
		/// </summary>
		static Delegate? cb_onGroupDragStarted_I;
#pragma warning disable 0169
		static Delegate GetOnGroupDragStarted_IHandler ()
		{
			if (cb_onGroupDragStarted_I == null)
				cb_onGroupDragStarted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnGroupDragStarted_I);
			return cb_onGroupDragStarted_I;
		}

		/// <summary>
		/// Forwards the lone int argument to the managed implementation.
		/// </summary>
		static void n_OnGroupDragStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGroupDragStarted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGroupDragStarted_I;
		/// <summary>
		/// One-slot argument array, since the Java method takes a single int and returns void.
		/// </summary>
		public unsafe void OnGroupDragStarted (int p0)
		{
			if (id_onGroupDragStarted_I == IntPtr.Zero)
				id_onGroupDragStarted_I = JNIEnv.GetMethodID (class_ref, "onGroupDragStarted", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGroupDragStarted_I, __args);
		}

		/// <summary>
		/// Delegate cache for the child move callback, which takes four ints and returns nothing.
		/// </summary>
		static Delegate? cb_onMoveChildItem_IIII;
#pragma warning disable 0169
		static Delegate GetOnMoveChildItem_IIIIHandler ()
		{
			if (cb_onMoveChildItem_IIII == null)
				cb_onMoveChildItem_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnMoveChildItem_IIII);
			return cb_onMoveChildItem_IIII;
		}

		/// <summary>
		/// Forwards all four ints in the order Java supplied them.
		/// </summary>
		static void n_OnMoveChildItem_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoveChildItem (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onMoveChildItem_IIII;
		/// <summary>
		/// Descriptor "(IIII)V": the same argument layout as OnCheckChildCanDrop, but dispatched
		/// with CallVoidMethod because nothing is returned.
		/// </summary>
		public unsafe void OnMoveChildItem (int p0, int p1, int p2, int p3)
		{
			if (id_onMoveChildItem_IIII == IntPtr.Zero)
				id_onMoveChildItem_IIII = JNIEnv.GetMethodID (class_ref, "onMoveChildItem", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMoveChildItem_IIII, __args);
		}

		/// <summary>
		/// Delegate cache for the group move callback.
		/// </summary>
		static Delegate? cb_onMoveGroupItem_II;
#pragma warning disable 0169
		static Delegate GetOnMoveGroupItem_IIHandler ()
		{
			if (cb_onMoveGroupItem_II == null)
				cb_onMoveGroupItem_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnMoveGroupItem_II);
			return cb_onMoveGroupItem_II;
		}

		/// <summary>
		/// Forwards the two ints to the implementation unchanged.
		/// </summary>
		static void n_OnMoveGroupItem_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableDraggableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoveGroupItem (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMoveGroupItem_II;
		/// <summary>
		/// Two ints, void return. As with every outbound method here, the method ID lookup depends
		/// on class_ref still being set.
		/// </summary>
		public unsafe void OnMoveGroupItem (int p0, int p1)
		{
			if (id_onMoveGroupItem_II == IntPtr.Zero)
				id_onMoveGroupItem_II = JNIEnv.GetMethodID (class_ref, "onMoveGroupItem", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMoveGroupItem_II, __args);
		}

	}
}
