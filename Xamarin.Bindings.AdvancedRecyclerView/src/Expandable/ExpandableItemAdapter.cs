/*
 * Lets .NET code use a Java expandable-list adapter, and lets Java call a .NET one, with calls
 * crossing JNI in both directions. The interface declares the contract: group and child counts,
 * IDs and view types, creating and binding view holders, and the expand/collapse hooks. Each
 * member's Register attribute ties it to a Java method name, a JNI descriptor and the name of a
 * static handler getter. The invoker class wraps a Java object that implements the contract: each
 * public member looks up its Java method ID once per instance against the object's runtime class,
 * packs its arguments into a stack-allocated JValue array and calls through JNIEnv. Its static n_
 * methods go the other way, turning a Java call back into a call on the managed implementation,
 * through delegates the handler getters build lazily. The class reference taken in the constructor
 * is used by every method ID lookup and is held until Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	/// <summary>
	/// Interface for adapter class that holds expandable items
	/// </summary>
	/// <ul>
	///  <li>See also ExpandableItemAlwaysExpandedAdapter</li>
	///  <li>See also BaseExpandableItemAdapter</li>
	///  <li>See also BaseExpandableItemViewHolder</li>
	///  <li>See also ExpandableItemConstants</li>
	/// </ul>
	/// <p>
	/// A working implementation is in the adapter passed to the
	/// {@link com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager#createWrappedAdapter}(...).
	/// Please look at the implementation of this kind of adapter,
	/// I recommend to extend from {@link com.milaro.android.widget.advrecyclerview.expandable.BaseExpandableItemAdapter}.
	/// </p>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemAdapter", DoNotGenerateAcw=true)]
	public partial interface IExpandableItemAdapter : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Returns the total number of groups in the adapter.
		/// </summary>
		/// <java-name>
		/// getGroupCount
		/// </java-name>
		[global::Android.Runtime.Register ("getGroupCount", "()I", "GetGetGroupCountHandler", ApiSince=16)]
		int GroupCount { [global::Android.Runtime.Register ("getGroupCount", "()I", "GetGetGroupCountHandler", ApiSince=16)] get; }

		/// <summary>
		/// Returns the number of children in the specified group.
		/// </summary>
		/// <returns>
		/// The number of children in the given group
		/// </returns>
		/// <java-name>
		/// getChildCount
		/// </java-name>
		[global::Android.Runtime.Register ("getChildCount", "(I)I", "GetGetChildCount_IHandler", ApiSince=16)]
		int GetChildCount (int p0);

		/// <summary>
		/// Returns the child ID within the specified group.
		/// </summary>
		/// <returns>
		/// The ID of the child in the given group.
		/// </returns>
		/// <java-name>
		/// getChildId
		/// </java-name>
		[global::Android.Runtime.Register ("getChildId", "(II)J", "GetGetChildId_IIHandler", ApiSince=16)]
		long GetChildId (int p0, int p1);

		/// <summary>
		/// Returns child ItemViewType in the specified group.
		/// </summary>
		/// <returns>
		/// Child ItemViewType in the given group.
		/// </returns>
		/// <java-name>
		/// getChildItemViewType
		/// </java-name>
		[global::Android.Runtime.Register ("getChildItemViewType", "(II)I", "GetGetChildItemViewType_IIHandler", ApiSince=16)]
		int GetChildItemViewType (int p0, int p1);

		/// <summary>
		/// Returns the ID of the given group.
		/// </summary>
		/// <returns>
		/// The ID of the given group.
		/// </returns>
		/// <java-name>
		/// getGroupId
		/// </java-name>
		[global::Android.Runtime.Register ("getGroupId", "(I)J", "GetGetGroupId_IHandler", ApiSince=16)]
		long GetGroupId (int p0);

		/// <summary>
		/// Returns group ItemViewType.
		/// </summary>
		/// <returns>
		/// ItemViewType of the given group.
		/// </returns>
		/// <java-name>
		/// getGroupItemViewType
		/// </java-name>
		[global::Android.Runtime.Register ("getGroupItemViewType", "(I)I", "GetGetGroupItemViewType_IHandler", ApiSince=16)]
		int GetGroupItemViewType (int p0);

		/// <summary>
		/// *** INTERNAL USE ONLY ***
		/// </summary>
		/// <java-name>
		/// getInitialGroupExpandedState
		/// </java-name>
		[global::Android.Runtime.Register ("getInitialGroupExpandedState", "(I)Z", "GetGetInitialGroupExpandedState_IHandler", ApiSince=16)]
		bool GetInitialGroupExpandedState (int p0);

		/// <summary>
		/// Similar to <code>RecyclerView.Adapter#onBindViewHolder(RecyclerView.ViewHolder,int)</code>
		/// but use different view holder type
		/// </summary>
		/// <java-name>
		/// onBindChildViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("onBindChildViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)V", "GetOnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler", ApiSince=16)]
		void OnBindChildViewHolder (Java.Lang.Object p0, int p1, int p2, int p3);
		/// <java-name>
		/// onBindChildViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("onBindChildViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIILjava/util/List;)V", "GetOnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_Handler", ApiSince=16)]
		void OnBindChildViewHolder (Java.Lang.Object p0, int p1, int p2, int p3, global::System.Collections.Generic.IList<Java.Lang.Object?>? p4);

		/// <summary>
		/// Similar to <code>RecyclerView.Adapter#onBindViewHolder(RecyclerView.ViewHolder,int)</code>
		/// but use different view holder type
		/// </summary>
		/// <java-name>
		/// onBindGroupViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("onBindGroupViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V", "GetOnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler", ApiSince=16)]
		void OnBindGroupViewHolder (Java.Lang.Object p0, int p1, int p2);
		/// <java-name>
		/// onBindGroupViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("onBindGroupViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IILjava/util/List;)V", "GetOnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_Handler", ApiSince=16)]
		void OnBindGroupViewHolder (Java.Lang.Object p0, int p1, int p2, global::System.Collections.Generic.IList<Java.Lang.Object?>? p3);

		/// <summary>
		/// Check is group expand/collapse can be perform.
		/// </summary>
		/// <returns>true if group expand/collapse can be perform, otherwise returns false</returns>
		/// <java-name>
		/// onCheckCanExpandOrCollapseGroup
		/// </java-name>
		[global::Android.Runtime.Register ("onCheckCanExpandOrCollapseGroup", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIIZ)Z", "GetOnCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZHandler", ApiSince=16)]
		bool OnCheckCanExpandOrCollapseGroup (Java.Lang.Object p0, int p1, int p2, int p3, bool p4);

		/// <summary>
		/// Same as {@code RecyclerView.Adapter#onCreateViewHolder(ViewGroup, int)}
		/// but use different view holder type.
		/// </summary>
		/// <java-name>
		/// onCreateChildViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("onCreateChildViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateChildViewHolder_Landroid_view_ViewGroup_IHandler", ApiSince=16)]
		Java.Lang.Object OnCreateChildViewHolder (global::Android.Views.ViewGroup p0, int p1);

		/// <summary>
		/// Same as RecyclerView.Adapter#onCreateViewHolder(ViewGroup, int)
		/// but use different view holder type.
		/// </summary>
		/// <java-name>
		/// onCreateGroupViewHolder
		/// </java-name>
		[global::Android.Runtime.Register ("onCreateGroupViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateGroupViewHolder_Landroid_view_ViewGroup_IHandler", ApiSince=16)]
		Java.Lang.Object OnCreateGroupViewHolder (global::Android.Views.ViewGroup p0, int p1);

		/// <summary>
		/// **(deprecated)** use #onHookGroupCollapse(int,boolean,java.lang.Object) instead.
		/// </summary>
		/// <java-name>
		/// onHookGroupCollapse
		/// </java-name>
		[global::Android.Runtime.Register ("onHookGroupCollapse", "(IZ)Z", "GetOnHookGroupCollapse_IZHandler", ApiSince=16)]
		bool OnHookGroupCollapse (int p0, bool p1);

		/// <summary>
		/// Hook group collapse event callback.
		/// </summary>
		/// <param name="p0">group position</param>
		/// <param name="p1">
		/// "fromUser" parameter passed through ExpandableItemManager methods.
		/// </param>
		/// <param name="p2">payload object passed through ExpandableItemManager methods</param>
		/// <java-name>
		/// onHookGroupCollapse
		/// </java-name>
		[global::Android.Runtime.Register ("onHookGroupCollapse", "(IZLjava/lang/Object;)Z", "GetOnHookGroupCollapse_IZLjava_lang_Object_Handler", ApiSince=16)]
		bool OnHookGroupCollapse (int p0, bool p1, Java.Lang.Object? p2);

		/// <summary>
		/// **(deprecated)** use #onHookGroupExpand(int,boolean,java.lang.Object) instead.
		/// </summary>
		/// <java-name>
		/// onHookGroupExpand
		/// </java-name>
		[global::Android.Runtime.Register ("onHookGroupExpand", "(IZ)Z", "GetOnHookGroupExpand_IZHandler", ApiSince=16)]
		bool OnHookGroupExpand (int p0, bool p1);

		/// <summary>
		/// Hook group expand event callback.
		/// </summary>
		/// <param name="p0">group position</param>
		/// <param name="p1">
		/// "fromUser" parameter passed through ExpandableItemManager methods.
		/// </param>
		/// <param name="p2">payload object passed through ExpandableItemManager methods</param>
		/// <java-name>
		/// onHookGroupExpand
		/// </java-name>
		[global::Android.Runtime.Register ("onHookGroupExpand", "(IZLjava/lang/Object;)Z", "GetOnHookGroupExpand_IZLjava_lang_Object_Handler", ApiSince=16)]
		bool OnHookGroupExpand (int p0, bool p1, Java.Lang.Object? p2);
	}

	/// <summary>
	/// Wraps an existing Java object that implements the Java interface, so managed code can call
	/// it through IExpandableItemAdapter. The Register attribute ties the type to the interface's
	/// Java name, and DoNotGenerateAcw=true keeps a Java wrapper class from being emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemAdapter", DoNotGenerateAcw=true)]
	internal class IExpandableItemAdapterInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter {

		/// <summary>
		/// Peer member data for the Java interface name and this managed type, shared by all
		/// instances; java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemAdapter", typeof (IExpandableItemAdapterInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of any implementing class; in this class
		/// only Validate reads it, to check that a handle's object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense, because it only exposes the shared peer
		/// data to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the runtime class of the wrapped object, rather than the interface
		/// class, so the base type works with the concrete Java class that holds the method
		/// implementations.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, i.e. this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is set once in the
		/// constructor, every GetMethodID call below uses it, and Dispose releases it and resets it
		/// to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject and returns the handle as this interface type; transfer decides
		/// whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		public static new global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle. It returns the handle unchanged when
		/// its Java object is an instance of the interface, and otherwise throws
		/// InvalidCastException naming both the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// JNIEnv.IsInstanceOf checks against the interface class, so any Java class that
			// implements the interface, however far down its hierarchy, passes.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				      global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.ExpandableItemAdapter"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base dispose runs, so the per-instance
		/// method IDs are never used with a class that has already been freed by this step.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose run more than once: the second call finds IntPtr.Zero
			// and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset after the delete so a repeated Dispose does not free the same global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base-initializer argument, so a handle to an object that does not
		/// implement the interface throws before the base constructor takes it over under the given
		/// transfer mode.
		/// </summary>
		public IExpandableItemAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's concrete class, such as the
			// user's own adapter class, which only lives for the current JNI frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the class stays valid across later calls on other
			// frames; the method IDs cached below are resolved against it.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed, so it is freed
			// at once.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by every instance. It stays null until the runtime first asks for the
		/// getGroupCount handler, and after that the same delegate is reused.
		/// </summary>
		static Delegate? cb_getGroupCount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GroupCount. It supplies the delegate that a Java-side
		/// getGroupCount call is routed to when a managed class implements the interface, building
		/// it on first use.
		/// </summary>
		static Delegate GetGetGroupCountHandler ()
		{
			if (cb_getGroupCount == null)
				cb_getGroupCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupCount);
			return cb_getGroupCount;
		}

		/// <summary>
		/// Entry point Java calls into: it receives the JNI environment and the Java "this" handle,
		/// finds the managed object behind that handle and returns its GroupCount as a Java int.
		/// The SuppressMessage covers the IL2026 trimming warning raised by the GetObject lookup.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static int n_GetGroupCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame and must not be
			// freed here; the null-forgiving operator assumes a managed peer exists for the
			// handle.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GroupCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getGroupCount method ID; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_getGroupCount;
		/// <summary>
		/// Managed-to-Java direction: reads the group count from the wrapped Java object on every
		/// access, with no value kept on the managed side.
		/// </summary>
		public unsafe int GroupCount {
			get {
				// Looked up only on first use. The descriptor "()I" means no arguments and an int
				// return, and it must match the Java method exactly or the lookup fails.
				if (id_getGroupCount == IntPtr.Zero)
					id_getGroupCount = JNIEnv.GetMethodID (class_ref, "getGroupCount", "()I");
				// A call with no arguments needs no JValue array, so this uses the CallIntMethod
				// overload that takes only the handle and the method ID.
				return JNIEnv.CallIntMethod (Handle, id_getGroupCount);
			}
		}

		/// <summary>
		/// Lazily built delegate for Java's getChildCount(int), shared across instances.
		/// </summary>
		static Delegate? cb_getChildCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetChildCount; the cast to
		/// _JniMarshal_PPI_I fixes the native shape as two pointers plus one int in and an int out.
		/// </summary>
		static Delegate GetGetChildCount_IHandler ()
		{
			if (cb_getChildCount_I == null)
				cb_getChildCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetChildCount_I);
			return cb_getChildCount_I;
		}

		/// <summary>
		/// Receives a group position from Java and returns the child count that the managed
		/// implementation reports for that group.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static int n_GetChildCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetChildCount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getChildCount with descriptor "(I)I".
		/// </summary>
		IntPtr id_getChildCount_I;
		/// <summary>
		/// Passes the group position to Java unchanged and returns Java's int. Any range check on
		/// p0 is left to the Java implementation.
		/// </summary>
		public unsafe int GetChildCount (int p0)
		{
			if (id_getChildCount_I == IntPtr.Zero)
				id_getChildCount_I = JNIEnv.GetMethodID (class_ref, "getChildCount", "(I)I");
			// One slot per Java parameter. The array is allocated on the stack, so it lives only
			// until this method returns, which is after the call has finished.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getChildCount_I, __args);
		}

		/// <summary>
		/// Lazily built delegate for getChildId(int, int), which returns a Java long.
		/// </summary>
		static Delegate? cb_getChildId_II;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPII_J matches n_GetChildId_II: two pointers and two ints in, a long out.
		/// </summary>
		static Delegate GetGetChildId_IIHandler ()
		{
			if (cb_getChildId_II == null)
				cb_getChildId_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_J) n_GetChildId_II);
			return cb_getChildId_II;
		}

		/// <summary>
		/// Forwards the group and child positions from Java to the managed GetChildId and hands its
		/// 64-bit ID back as a Java long.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static long n_GetChildId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetChildId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getChildId, descriptor "(II)J".
		/// </summary>
		IntPtr id_getChildId_II;
		/// <summary>
		/// For example, GetChildId(2, 5) fills slot 0 with 2 and slot 1 with 5 and returns the long
		/// that Java's getChildId(2, 5) yields; the order of the slots must follow the descriptor's
		/// parameter order.
		/// </summary>
		public unsafe long GetChildId (int p0, int p1)
		{
			if (id_getChildId_II == IntPtr.Zero)
				id_getChildId_II = JNIEnv.GetMethodID (class_ref, "getChildId", "(II)J");
			// Two slots: the group position first, then the child position.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallLongMethod (Handle, id_getChildId_II, __args);
		}

		/// <summary>
		/// Lazily built delegate for getChildItemViewType(int, int).
		/// </summary>
		static Delegate? cb_getChildItemViewType_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on GetChildItemViewType; it shares the
		/// two-int, int-return marshal shape of getChildId except for the return type.
		/// </summary>
		static Delegate GetGetChildItemViewType_IIHandler ()
		{
			if (cb_getChildItemViewType_II == null)
				cb_getChildItemViewType_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetChildItemViewType_II);
			return cb_getChildItemViewType_II;
		}

		/// <summary>
		/// Java-to-managed path for child view types: the two positions go in unchanged and the
		/// managed int comes back as is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static int n_GetChildItemViewType_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetChildItemViewType (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getChildItemViewType, descriptor "(II)I".
		/// </summary>
		IntPtr id_getChildItemViewType_II;
		/// <summary>
		/// Same argument packing as GetChildId, but it calls CallIntMethod because the Java method
		/// returns int, not long.
		/// </summary>
		public unsafe int GetChildItemViewType (int p0, int p1)
		{
			if (id_getChildItemViewType_II == IntPtr.Zero)
				id_getChildItemViewType_II = JNIEnv.GetMethodID (class_ref, "getChildItemViewType", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod (Handle, id_getChildItemViewType_II, __args);
		}

		/// <summary>
		/// Lazily built delegate for getGroupId(int).
		/// </summary>
		static Delegate? cb_getGroupId_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_J cast matches a single int argument with a long result.
		/// </summary>
		static Delegate GetGetGroupId_IHandler ()
		{
			if (cb_getGroupId_I == null)
				cb_getGroupId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetGroupId_I);
			return cb_getGroupId_I;
		}

		/// <summary>
		/// Returns the managed group ID for the given group position as a Java long.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static long n_GetGroupId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetGroupId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getGroupId, descriptor "(I)J".
		/// </summary>
		IntPtr id_getGroupId_I;
		/// <summary>
		/// Sends one group position and returns Java's long ID without converting it.
		/// </summary>
		public unsafe long GetGroupId (int p0)
		{
			if (id_getGroupId_I == IntPtr.Zero)
				id_getGroupId_I = JNIEnv.GetMethodID (class_ref, "getGroupId", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod (Handle, id_getGroupId_I, __args);
		}

		/// <summary>
		/// Lazily built delegate for getGroupItemViewType(int).
		/// </summary>
		static Delegate? cb_getGroupItemViewType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetGroupItemViewType; its marshal
		/// shape matches getChildCount's single-int, int-return form.
		/// </summary>
		static Delegate GetGetGroupItemViewType_IHandler ()
		{
			if (cb_getGroupItemViewType_I == null)
				cb_getGroupItemViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetGroupItemViewType_I);
			return cb_getGroupItemViewType_I;
		}

		/// <summary>
		/// Returns the managed group view type for the given position to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static int n_GetGroupItemViewType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetGroupItemViewType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getGroupItemViewType, descriptor "(I)I".
		/// </summary>
		IntPtr id_getGroupItemViewType_I;
		/// <summary>
		/// One-argument int call into Java; the result is the wrapped adapter's view type for group
		/// p0.
		/// </summary>
		public unsafe int GetGroupItemViewType (int p0)
		{
			if (id_getGroupItemViewType_I == IntPtr.Zero)
				id_getGroupItemViewType_I = JNIEnv.GetMethodID (class_ref, "getGroupItemViewType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getGroupItemViewType_I, __args);
		}

		/// <summary>
		/// Lazily built delegate for getInitialGroupExpandedState(int), whose Java return type is
		/// boolean.
		/// </summary>
		static Delegate? cb_getInitialGroupExpandedState_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_Z fixes a single int argument and a boolean result.
		/// </summary>
		static Delegate GetGetInitialGroupExpandedState_IHandler ()
		{
			if (cb_getInitialGroupExpandedState_I == null)
				cb_getInitialGroupExpandedState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetInitialGroupExpandedState_I);
			return cb_getInitialGroupExpandedState_I;
		}

		/// <summary>
		/// Lets Java ask the managed adapter whether group p0 starts expanded; the managed bool
		/// goes back as a Java boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static bool n_GetInitialGroupExpandedState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetInitialGroupExpandedState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getInitialGroupExpandedState, descriptor "(I)Z".
		/// </summary>
		IntPtr id_getInitialGroupExpandedState_I;
		/// <summary>
		/// Calls CallBooleanMethod because the descriptor ends in Z; the Java boolean arrives as a
		/// C# bool.
		/// </summary>
		public unsafe bool GetInitialGroupExpandedState (int p0)
		{
			if (id_getInitialGroupExpandedState_I == IntPtr.Zero)
				id_getInitialGroupExpandedState_I = JNIEnv.GetMethodID (class_ref, "getInitialGroupExpandedState", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_getInitialGroupExpandedState_I, __args);
		}

		/// <summary>
		/// Lazily built delegate for the four-argument onBindChildViewHolder, which has no payload
		/// list.
		/// </summary>
		static Delegate? cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPLIII_V shape is two pointers, one object handle and three ints,
		/// returning void.
		/// </summary>
		static Delegate GetOnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III);
			return cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		/// <summary>
		/// Converts the Java view holder handle into a managed Java.Lang.Object before the call.
		/// The three ints pass through in Java's order, and because the method returns void nothing
		/// goes back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static void n_OnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view holder handle is also borrowed, so DoNotTransfer leaves it with Java. If no
			// object is behind the handle, p0 may be null.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBindChildViewHolder (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for this overload only; the payload-list overload has its own field
		/// because its descriptor differs.
		/// </summary>
		IntPtr id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Binds a child view holder on the Java object: p0 is the holder and p1 to p3 are passed
		/// in the descriptor's order.
		/// </summary>
		public unsafe void OnBindChildViewHolder (Java.Lang.Object? p0, int p1, int p2, int p3)
		{
			if (id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onBindChildViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)V");
			// Makes a fresh local reference for the holder, because JNI arguments must be handles
			// valid in this frame.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args);
			// The local reference is freed once the void call has returned, because the Java side
			// has finished with the argument by then.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Lazily built delegate for the onBindChildViewHolder overload that also takes a
		/// java.util.List payload.
		/// </summary>
		static Delegate? cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on the five-argument overload;
		/// _JniMarshal_PPLIIIL_V adds a trailing object handle for the list.
		/// </summary>
		static Delegate GetOnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_Handler ()
		{
			if (cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_ == null)
				cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_V) n_OnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_);
			return cb_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_;
		}

		/// <summary>
		/// Wraps both the view holder and the payload list as managed objects, then calls the
		/// managed overload that takes the list.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static void n_OnBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle with DoNotTransfer gives a managed IList view over the Java
			// list, leaving ownership of the handle with the caller.
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? p4 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnBindChildViewHolder (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the list overload, whose descriptor ends in "Ljava/util/List;)V".
		/// </summary>
		IntPtr id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_;
		/// <summary>
		/// Like the four-argument bind, but it also converts the managed payload list to a Java
		/// list handle for slot 4.
		/// </summary>
		public unsafe void OnBindChildViewHolder (Java.Lang.Object? p0, int p1, int p2, int p3, global::System.Collections.Generic.IList<Java.Lang.Object?>? p4)
		{
			if (id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_ == IntPtr.Zero)
				id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onBindChildViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIILjava/util/List;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// JavaList.ToLocalJniHandle yields a local handle for the list that Java can read, and
			// it is freed below together with the holder's handle.
			IntPtr native_p4 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (Handle, id_onBindChildViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIILjava_util_List_, __args);
			// Both local references made above are freed after the call; deleting only one would
			// leave the other held until this JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Lazily built delegate for the three-argument onBindGroupViewHolder.
		/// </summary>
		static Delegate? cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLII_V: one object handle and two ints, returning void.
		/// </summary>
		static Delegate GetOnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II);
			return cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		/// <summary>
		/// Java-to-managed group bind: the view holder becomes a managed object and the two ints
		/// pass through unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static void n_OnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBindGroupViewHolder (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onBindGroupViewHolder without the payload list.
		/// </summary>
		IntPtr id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// Same steps as the child bind, with one fewer int argument: local holder handle, three
		/// JValue slots, a void call, then freeing the reference.
		/// </summary>
		public unsafe void OnBindGroupViewHolder (Java.Lang.Object? p0, int p1, int p2)
		{
			if (id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onBindGroupViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V");
			// Local reference for the holder, freed after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Lazily built delegate for the onBindGroupViewHolder overload that takes a payload list.
		/// </summary>
		static Delegate? cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on that overload; the trailing L in
		/// _JniMarshal_PPLIIL_V is the list handle.
		/// </summary>
		static Delegate GetOnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_Handler ()
		{
			if (cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_ == null)
				cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_OnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_);
			return cb_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_;
		}

		/// <summary>
		/// Converts the holder and the payload list from Java handles, then calls the managed
		/// four-argument overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static void n_OnBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? p3 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnBindGroupViewHolder (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the group bind overload with the list, descriptor ending
		/// "IILjava/util/List;)V".
		/// </summary>
		IntPtr id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_;
		/// <summary>
		/// Payload variant of the group bind: the holder goes in slot 0, the two ints in slots 1
		/// and 2 and the list in slot 3.
		/// </summary>
		public unsafe void OnBindGroupViewHolder (Java.Lang.Object? p0, int p1, int p2, global::System.Collections.Generic.IList<Java.Lang.Object?>? p3)
		{
			if (id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_ == IntPtr.Zero)
				id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onBindGroupViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IILjava/util/List;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (Handle, id_onBindGroupViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IILjava_util_List_, __args);
			// Both local handles are freed after the call, in the same way as the child overload
			// with a list.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Lazily built delegate for onCheckCanExpandOrCollapseGroup, whose Java method takes a
		/// view holder, three ints and a boolean and returns a boolean.
		/// </summary>
		static Delegate? cb_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLIIIZ_Z: one object handle, three ints and a boolean in, a boolean out.
		/// </summary>
		static Delegate GetOnCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZHandler ()
		{
			if (cb_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ == null)
				cb_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZ_Z) n_OnCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ);
			return cb_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ;
		}

		/// <summary>
		/// Asks the managed adapter whether the expand or collapse may go ahead; the managed bool
		/// answer is returned straight to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static bool n_OnCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnCheckCanExpandOrCollapseGroup (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onCheckCanExpandOrCollapseGroup, descriptor
		/// "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIIZ)Z".
		/// </summary>
		IntPtr id_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ;
		/// <summary>
		/// Returns the Java object's yes-or-no answer for the given holder, ints and flag.
		/// </summary>
		public unsafe bool OnCheckCanExpandOrCollapseGroup (Java.Lang.Object? p0, int p1, int p2, int p3, bool p4)
		{
			if (id_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ == IntPtr.Zero)
				id_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ = JNIEnv.GetMethodID (class_ref, "onCheckCanExpandOrCollapseGroup", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIIZ)Z");
			// Local reference for the view holder; freed only after the boolean result has been
			// read.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The result is kept in __ret so that the local reference can be freed before the
			// method returns.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onCheckCanExpandOrCollapseGroup_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIZ, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Lazily built delegate for onCreateChildViewHolder(ViewGroup, int).
		/// </summary>
		static Delegate? cb_onCreateChildViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_L: one object handle and one int in, an object handle out.
		/// </summary>
		static Delegate GetOnCreateChildViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateChildViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateChildViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateChildViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateChildViewHolder_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Java-to-managed creation: the parent ViewGroup is wrapped, the managed factory builds
		/// the holder, and that holder is returned to Java as a new local reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static IntPtr n_OnCreateChildViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed return value into a handle Java can use as the
			// method's RecyclerView.ViewHolder result.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateChildViewHolder (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onCreateChildViewHolder, whose descriptor returns a
		/// RecyclerView$ViewHolder object.
		/// </summary>
		IntPtr id_onCreateChildViewHolder_Landroid_view_ViewGroup_I;
		/// <summary>
		/// Asks the wrapped Java adapter to create a child view holder under parent p0 for view
		/// type p1, and returns it as a managed Java.Lang.Object.
		/// </summary>
		public unsafe Java.Lang.Object OnCreateChildViewHolder (global::Android.Views.ViewGroup? p0, int p1)
		{
			if (id_onCreateChildViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateChildViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateChildViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [2];
			// The ViewGroup goes into the JValue as the object itself, so its existing handle is
			// passed directly and no local reference is made or freed here.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the new
			// wrapper; the null-forgiving operator reflects the interface's non-nullable return
			// type.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_onCreateChildViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Lazily built delegate for onCreateGroupViewHolder(ViewGroup, int).
		/// </summary>
		static Delegate? cb_onCreateGroupViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on OnCreateGroupViewHolder; it reuses the
		/// _JniMarshal_PPLI_L shape of the child factory.
		/// </summary>
		static Delegate GetOnCreateGroupViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateGroupViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateGroupViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateGroupViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateGroupViewHolder_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Same flow as the child factory: wrap the parent, call the managed method, and return the
		/// holder as a local handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static IntPtr n_OnCreateGroupViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateGroupViewHolder (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onCreateGroupViewHolder.
		/// </summary>
		IntPtr id_onCreateGroupViewHolder_Landroid_view_ViewGroup_I;
		/// <summary>
		/// Creates a group view holder on the Java side and wraps the returned reference, which the
		/// wrapper then owns.
		/// </summary>
		public unsafe Java.Lang.Object OnCreateGroupViewHolder (global::Android.Views.ViewGroup? p0, int p1)
		{
			if (id_onCreateGroupViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateGroupViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateGroupViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_onCreateGroupViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Lazily built delegate for the two-argument onHookGroupCollapse(int, boolean).
		/// </summary>
		static Delegate? cb_onHookGroupCollapse_IZ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIZ_Z: an int and a boolean in, a boolean out.
		/// </summary>
		static Delegate GetOnHookGroupCollapse_IZHandler ()
		{
			if (cb_onHookGroupCollapse_IZ == null)
				cb_onHookGroupCollapse_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_OnHookGroupCollapse_IZ);
			return cb_onHookGroupCollapse_IZ;
		}

		/// <summary>
		/// Passes Java's group position and flag to the managed two-argument collapse hook and
		/// returns its boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static bool n_OnHookGroupCollapse_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnHookGroupCollapse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the collapse hook without a payload, descriptor "(IZ)Z"; the
		/// payload overload uses a separate ID.
		/// </summary>
		IntPtr id_onHookGroupCollapse_IZ;
		/// <summary>
		/// Calls the two-argument Java collapse hook with the position and flag and returns Java's
		/// boolean as is.
		/// </summary>
		public unsafe bool OnHookGroupCollapse (int p0, bool p1)
		{
			if (id_onHookGroupCollapse_IZ == IntPtr.Zero)
				id_onHookGroupCollapse_IZ = JNIEnv.GetMethodID (class_ref, "onHookGroupCollapse", "(IZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_onHookGroupCollapse_IZ, __args);
		}

		/// <summary>
		/// Lazily built delegate for onHookGroupCollapse(int, boolean, Object), the overload with a
		/// payload.
		/// </summary>
		static Delegate? cb_onHookGroupCollapse_IZLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPIZL_Z cast adds an object handle after the int and boolean.
		/// </summary>
		static Delegate GetOnHookGroupCollapse_IZLjava_lang_Object_Handler ()
		{
			if (cb_onHookGroupCollapse_IZLjava_lang_Object_ == null)
				cb_onHookGroupCollapse_IZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_OnHookGroupCollapse_IZLjava_lang_Object_);
			return cb_onHookGroupCollapse_IZLjava_lang_Object_;
		}

		/// <summary>
		/// Wraps the payload handle as a managed object before calling the three-argument managed
		/// collapse hook.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static bool n_OnHookGroupCollapse_IZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The payload is borrowed from Java; if no object is behind the handle, p2 may be
			// null.
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnHookGroupCollapse (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the collapse hook with a payload, descriptor
		/// "(IZLjava/lang/Object;)Z".
		/// </summary>
		IntPtr id_onHookGroupCollapse_IZLjava_lang_Object_;
		/// <summary>
		/// Passes the group position, flag and payload object to Java and returns its boolean.
		/// </summary>
		public unsafe bool OnHookGroupCollapse (int p0, bool p1, Java.Lang.Object? p2)
		{
			if (id_onHookGroupCollapse_IZLjava_lang_Object_ == IntPtr.Zero)
				id_onHookGroupCollapse_IZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onHookGroupCollapse", "(IZLjava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The payload is stored in the JValue as the object, using its own handle; unlike the
			// bind methods, no local reference is created or freed.
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod (Handle, id_onHookGroupCollapse_IZLjava_lang_Object_, __args);
		}

		/// <summary>
		/// Lazily built delegate for the two-argument onHookGroupExpand(int, boolean).
		/// </summary>
		static Delegate? cb_onHookGroupExpand_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on the two-argument OnHookGroupExpand; it
		/// shares the _JniMarshal_PPIZ_Z shape of the collapse hook.
		/// </summary>
		static Delegate GetOnHookGroupExpand_IZHandler ()
		{
			if (cb_onHookGroupExpand_IZ == null)
				cb_onHookGroupExpand_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_OnHookGroupExpand_IZ);
			return cb_onHookGroupExpand_IZ;
		}

		/// <summary>
		/// Java-to-managed expand hook without a payload; the managed boolean result goes back to
		/// Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static bool n_OnHookGroupExpand_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnHookGroupExpand (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onHookGroupExpand with descriptor "(IZ)Z".
		/// </summary>
		IntPtr id_onHookGroupExpand_IZ;
		/// <summary>
		/// Same packing as the two-argument collapse hook, aimed at onHookGroupExpand.
		/// </summary>
		public unsafe bool OnHookGroupExpand (int p0, bool p1)
		{
			if (id_onHookGroupExpand_IZ == IntPtr.Zero)
				id_onHookGroupExpand_IZ = JNIEnv.GetMethodID (class_ref, "onHookGroupExpand", "(IZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_onHookGroupExpand_IZ, __args);
		}

		/// <summary>
		/// Lazily built delegate for the expand hook that takes a payload.
		/// </summary>
		static Delegate? cb_onHookGroupExpand_IZLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIZL_Z, the same shape as the collapse hook with a payload.
		/// </summary>
		static Delegate GetOnHookGroupExpand_IZLjava_lang_Object_Handler ()
		{
			if (cb_onHookGroupExpand_IZLjava_lang_Object_ == null)
				cb_onHookGroupExpand_IZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_Z) n_OnHookGroupExpand_IZLjava_lang_Object_);
			return cb_onHookGroupExpand_IZLjava_lang_Object_;
		}

		/// <summary>
		/// Wraps the borrowed payload handle, then calls the managed three-argument expand hook.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
		static bool n_OnHookGroupExpand_IZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnHookGroupExpand (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onHookGroupExpand with descriptor "(IZLjava/lang/Object;)Z".
		/// </summary>
		IntPtr id_onHookGroupExpand_IZLjava_lang_Object_;
		/// <summary>
		/// Sends the position, flag and payload to Java's expand hook and returns its boolean; the
		/// payload is passed by its existing handle, as in the matching collapse overload.
		/// </summary>
		public unsafe bool OnHookGroupExpand (int p0, bool p1, Java.Lang.Object? p2)
		{
			if (id_onHookGroupExpand_IZLjava_lang_Object_ == IntPtr.Zero)
				id_onHookGroupExpand_IZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onHookGroupExpand", "(IZLjava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod (Handle, id_onHookGroupExpand_IZLjava_lang_Object_, __args);
		}

	}
}
