/*
 * Exposes a Java manager that expands and collapses groups of RecyclerView items to C#. Each
 * public method and property of the manager packs its arguments into JNI argument values and calls
 * the Java method of the same name through the shared _members table, so the managed object keeps
 * no list or expansion state of its own. Each overridable Java method has a static n_ callback and
 * a delegate created on first use, so that Java calls can reach a managed override. The static
 * helpers call Java static methods directly. The GroupCollapse and GroupExpand events are built on
 * SetOnGroupCollapseListener and SetOnGroupExpandListener, using implementor objects that turn
 * Java callbacks into EventHandler calls; nested invokers wrap listeners created in Java, and
 * SavedState wraps the Parcelable state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	/// <summary>
	/// Register ties this type to the Java class by its JNI name. DoNotGenerateAcw=true means no
	/// Java class is produced for this type, because the Java class already exists and this type
	/// only wraps it.
	/// </summary>
	[global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager", DoNotGenerateAcw=true)]
	public class RecyclerViewExpandableItemManager : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemConstants {

		/// <summary>
		/// Register maps this constant to the Java field NO_EXPANDABLE_POSITION. A C# const is
		/// copied into every assembly that uses it, so editing the value here changes neither
		/// Java's value nor callers that are already built.
		/// </summary>
		[Register ("NO_EXPANDABLE_POSITION")]
		public const long NoExpandablePosition = (long) (-1);

		/// <summary>
		/// Resolves the Java class from its JNI name and caches the method and field IDs that the
		/// "name.signature" strings below look up. One table serves every instance and the static
		/// helpers. The typeof argument becomes ManagedPeerType, which the virtual-dispatch check
		/// compares against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager", typeof (RecyclerViewExpandableItemManager));

		/// <summary>
		/// Handle of the Java class reference held by _members. It is internal so that other code
		/// in the assembly can pass this class to raw JNIEnv calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java object of this class reaches managed code and needs a
		/// wrapper. transfer says whether the new wrapper takes over the given reference or leaves
		/// it with the caller.
		/// </summary>
		protected RecyclerViewExpandableItemManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The ".ctor" entry with signature (Landroid/os/Parcelable;)V binds this constructor to
		/// the Java constructor that takes one Parcelable.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcelable;)V", "")]
		public unsafe RecyclerViewExpandableItemManager (global::Android.OS.IParcelable savedState)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a handle here means the Java object already
			// exists and is bound to this instance. Creating a second Java object would orphan the
			// first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack. It only has to live until the Java constructor
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null savedState is sent as a JNI null reference. How Java treats a null state
				// is decided by the Java constructor.
				__args [0] = new JniArgumentValue ((savedState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedState).Handle);
				// Passing GetType() rather than this class makes the runtime create the Java type
				// that matches a managed subclass. The call returns a local reference to the
				// object, which has not been constructed yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcelable;)V", GetType (), __args);
				// The wrapper must own the handle before FinishCreateInstance runs the Java
				// constructor on it. TransferLocalRef hands the local reference to this wrapper,
				// so it must not be deleted again here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcelable;)V", this, __args);
			} finally {
				// Keeps the managed savedState reachable until the JNI call has used its handle.
				// Otherwise the garbage collector could finalize it while Java still reads the
				// reference.
				GC.KeepAlive (savedState);
			}
		}

		/// <summary>
		/// Cache for the delegate that Java calls when getCollapsedGroupsCount is overridden in
		/// managed code. It stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getCollapsedGroupsCount;
		/// <summary>
		/// The Register attribute on the getter names this method. The runtime calls it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCollapsedGroupsCountHandler ()
		{
			// The delegate is created once and then reused. JNINativeWrapper.CreateDelegate wraps
			// the callback so that a managed exception is passed to the runtime's handler rather
			// than crossing into Java unwrapped.
			if (cb_getCollapsedGroupsCount == null)
				cb_getCollapsedGroupsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCollapsedGroupsCount);
			return cb_getCollapsedGroupsCount;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking over
		/// the reference, which Java still owns, and reads the virtual property, so a subclass
		/// override supplies the value Java receives.
		/// </summary>
		static int n_GetCollapsedGroupsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CollapsedGroupsCount;
		}

		public virtual unsafe int CollapsedGroupsCount {
			[Register ("getCollapsedGroupsCount", "()I", "GetGetCollapsedGroupsCountHandler")]
			get {
				// The id has the form "javaName.signature". It must match the Java method exactly,
				// or the method lookup inside _members fails at run time.
				const string __id = "getCollapsedGroupsCount.()I";
				try {
					// No arguments are passed, so null replaces the argument array. The int comes
					// straight from Java with no managed post-processing.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getDefaultGroupsExpandedState;
		static Delegate GetGetDefaultGroupsExpandedStateHandler ()
		{
			if (cb_getDefaultGroupsExpandedState == null)
				cb_getDefaultGroupsExpandedState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDefaultGroupsExpandedState);
			return cb_getDefaultGroupsExpandedState;
		}

		/// <summary>
		/// The Java getter reaches the managed property here, so overriding only the getter changes
		/// what Java sees when it reads the default state.
		/// </summary>
		static bool n_GetDefaultGroupsExpandedState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultGroupsExpandedState;
		}

		static Delegate cb_setDefaultGroupsExpandedState_Z;
		static Delegate GetSetDefaultGroupsExpandedState_ZHandler ()
		{
			if (cb_setDefaultGroupsExpandedState_Z == null)
				cb_setDefaultGroupsExpandedState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefaultGroupsExpandedState_Z);
			return cb_setDefaultGroupsExpandedState_Z;
		}

		/// <summary>
		/// The bool comes from Java already converted. Assigning the property runs the virtual
		/// setter, so a managed override of the setter also sees changes that Java starts.
		/// </summary>
		static void n_SetDefaultGroupsExpandedState_Z (IntPtr jnienv, IntPtr native__this, bool expanded)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefaultGroupsExpandedState = expanded;
		}

		/// <summary>
		/// The getter and setter are bound separately to getDefaultGroupsExpandedState()Z and
		/// setDefaultGroupsExpandedState(Z)V. Each accessor has its own connector and cached
		/// delegate.
		/// </summary>
		public virtual unsafe bool DefaultGroupsExpandedState {
			[Register ("getDefaultGroupsExpandedState", "()Z", "GetGetDefaultGroupsExpandedStateHandler")]
			get {
				const string __id = "getDefaultGroupsExpandedState.()Z";
				try {
					// Reads the Java value on every access. Nothing is cached here, so two reads
					// can differ if Java changed the state in between.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDefaultGroupsExpandedState", "(Z)V", "GetSetDefaultGroupsExpandedState_ZHandler")]
			set {
				const string __id = "setDefaultGroupsExpandedState.(Z)V";
				try {
					// One stack slot holds the new value for the duration of the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The C# bool becomes a JNI boolean argument, matching the Z in the signature
					// string.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getExpandedGroupsCount;
		static Delegate GetGetExpandedGroupsCountHandler ()
		{
			if (cb_getExpandedGroupsCount == null)
				cb_getExpandedGroupsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExpandedGroupsCount);
			return cb_getExpandedGroupsCount;
		}

		/// <summary>
		/// Forwards Java's call to the possibly overridden ExpandedGroupsCount property of the
		/// managed peer.
		/// </summary>
		static int n_GetExpandedGroupsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandedGroupsCount;
		}

		/// <summary>
		/// The count is computed entirely by the Java object. This property performs one JNI call
		/// per read.
		/// </summary>
		public virtual unsafe int ExpandedGroupsCount {
			[Register ("getExpandedGroupsCount", "()I", "GetGetExpandedGroupsCountHandler")]
			get {
				const string __id = "getExpandedGroupsCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getGroupCount;
		static Delegate GetGetGroupCountHandler ()
		{
			if (cb_getGroupCount == null)
				cb_getGroupCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupCount);
			return cb_getGroupCount;
		}

		/// <summary>
		/// Java reaches a managed override of GroupCount through this callback.
		/// </summary>
		static int n_GetGroupCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupCount;
		}

		/// <summary>
		/// One JNI call per read with the signature ()I. Callers in a loop should read it once
		/// rather than once per iteration.
		/// </summary>
		public virtual unsafe int GroupCount {
			[Register ("getGroupCount", "()I", "GetGetGroupCountHandler")]
			get {
				const string __id = "getGroupCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isAllGroupsCollapsed;
		static Delegate GetIsAllGroupsCollapsedHandler ()
		{
			if (cb_isAllGroupsCollapsed == null)
				cb_isAllGroupsCollapsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllGroupsCollapsed);
			return cb_isAllGroupsCollapsed;
		}

		/// <summary>
		/// Callback used when a managed subclass overrides isAllGroupsCollapsed.
		/// </summary>
		static bool n_IsAllGroupsCollapsed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllGroupsCollapsed;
		}

		/// <summary>
		/// The Java method returns the result as a JNI boolean, and it is passed through without
		/// change.
		/// </summary>
		public virtual unsafe bool IsAllGroupsCollapsed {
			[Register ("isAllGroupsCollapsed", "()Z", "GetIsAllGroupsCollapsedHandler")]
			get {
				const string __id = "isAllGroupsCollapsed.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isAllGroupsExpanded;
		static Delegate GetIsAllGroupsExpandedHandler ()
		{
			if (cb_isAllGroupsExpanded == null)
				cb_isAllGroupsExpanded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllGroupsExpanded);
			return cb_isAllGroupsExpanded;
		}

		static bool n_IsAllGroupsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllGroupsExpanded;
		}

		/// <summary>
		/// The Java object computes the value each time. If there are no groups, the result is
		/// whatever the Java method defines for that case.
		/// </summary>
		public virtual unsafe bool IsAllGroupsExpanded {
			[Register ("isAllGroupsExpanded", "()Z", "GetIsAllGroupsExpandedHandler")]
			get {
				const string __id = "isAllGroupsExpanded.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isReleased;
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReleased);
			return cb_isReleased;
		}

		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}

		/// <summary>
		/// Reads the Java release flag. Release below is the call expected to change it, but the
		/// flag itself is kept only on the Java side.
		/// </summary>
		public virtual unsafe bool IsReleased {
			[Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				const string __id = "isReleased.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
		static Delegate GetAttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_Handler ()
		{
			if (cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ == null)
				cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_);
			return cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
		}

		/// <summary>
		/// Both references arrive from Java and are wrapped with DoNotTransfer, so the wrappers do
		/// not delete references that the JNI frame still owns.
		/// </summary>
		static void n_AttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rv)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rv = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_rv, JniHandleOwnership.DoNotTransfer);
			__this.AttachRecyclerView (rv);
		}

		[Register ("attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V", "GetAttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_Handler")]
		public virtual unsafe void AttachRecyclerView (global::AndroidX.RecyclerView.Widget.RecyclerView rv)
		{
			const string __id = "attachRecyclerView.(Landroidx/recyclerview/widget/RecyclerView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rv is sent as a JNI null. Whether that is accepted is decided by the Java
				// method.
				__args [0] = new JniArgumentValue ((rv == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rv).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps rv from being collected while Java still uses its handle during the call.
				GC.KeepAlive (rv);
			}
		}

		static Delegate cb_collapseAll;
		static Delegate GetCollapseAllHandler ()
		{
			if (cb_collapseAll == null)
				cb_collapseAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CollapseAll);
			return cb_collapseAll;
		}

		/// <summary>
		/// Forwards a Java call of collapseAll to the managed peer's virtual method.
		/// </summary>
		static void n_CollapseAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CollapseAll ();
		}

		[Register ("collapseAll", "()V", "GetCollapseAllHandler")]
		public virtual unsafe void CollapseAll ()
		{
			const string __id = "collapseAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_collapseGroup_I;
		static Delegate GetCollapseGroup_IHandler ()
		{
			if (cb_collapseGroup_I == null)
				cb_collapseGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CollapseGroup_I);
			return cb_collapseGroup_I;
		}

		/// <summary>
		/// Returns the bool of the managed CollapseGroup straight to Java.
		/// </summary>
		static bool n_CollapseGroup_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CollapseGroup (groupPosition);
		}

		[Register ("collapseGroup", "(I)Z", "GetCollapseGroup_IHandler")]
		public virtual unsafe bool CollapseGroup (int groupPosition)
		{
			const string __id = "collapseGroup.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_collapseGroup_ILjava_lang_Object_;
		static Delegate GetCollapseGroup_ILjava_lang_Object_Handler ()
		{
			if (cb_collapseGroup_ILjava_lang_Object_ == null)
				cb_collapseGroup_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_CollapseGroup_ILjava_lang_Object_);
			return cb_collapseGroup_ILjava_lang_Object_;
		}

		/// <summary>
		/// The payload is wrapped as a plain Java.Lang.Object, so a managed override sees it
		/// without a more specific type.
		/// </summary>
		static bool n_CollapseGroup_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			return __this.CollapseGroup (groupPosition, payload);
		}

		[Register ("collapseGroup", "(ILjava/lang/Object;)Z", "GetCollapseGroup_ILjava_lang_Object_Handler")]
		public virtual unsafe bool CollapseGroup (int groupPosition, global::Java.Lang.Object payload)
		{
			const string __id = "collapseGroup.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				// A null payload becomes a JNI null, so this overload can also be called without a
				// payload.
				__args [1] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only the payload needs KeepAlive. groupPosition is a value type, and its value
				// is already copied into the argument slot.
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
		static Delegate GetCreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler ()
		{
			if (cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ == null)
				cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_);
			return cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the adapter returned by the managed
		/// method. The JNI frame releases it when the callback returns.
		/// </summary>
		static IntPtr n_CreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming adapter is wrapped without taking ownership, because the reference
			// belongs to Java's call frame.
			var adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateWrappedAdapter (adapter));
		}

		[Register ("createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetCreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter CreateWrappedAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter)
		{
			const string __id = "createWrappedAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned wrapper ownership of the local reference
				// from the call, so nothing is left to delete afterward.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the input adapter alive until Java has finished using its handle.
				GC.KeepAlive (adapter);
			}
		}

		static Delegate cb_expandAll;
		static Delegate GetExpandAllHandler ()
		{
			if (cb_expandAll == null)
				cb_expandAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExpandAll);
			return cb_expandAll;
		}

		/// <summary>
		/// Forwards expandAll from Java to a managed override, if there is one.
		/// </summary>
		static void n_ExpandAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpandAll ();
		}

		[Register ("expandAll", "()V", "GetExpandAllHandler")]
		public virtual unsafe void ExpandAll ()
		{
			const string __id = "expandAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_expandGroup_I;
		static Delegate GetExpandGroup_IHandler ()
		{
			if (cb_expandGroup_I == null)
				cb_expandGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_ExpandGroup_I);
			return cb_expandGroup_I;
		}

		/// <summary>
		/// Same pattern as the collapse callback, for expandGroup(int).
		/// </summary>
		static bool n_ExpandGroup_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandGroup (groupPosition);
		}

		[Register ("expandGroup", "(I)Z", "GetExpandGroup_IHandler")]
		public virtual unsafe bool ExpandGroup (int groupPosition)
		{
			const string __id = "expandGroup.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_expandGroup_ILjava_lang_Object_;
		static Delegate GetExpandGroup_ILjava_lang_Object_Handler ()
		{
			if (cb_expandGroup_ILjava_lang_Object_ == null)
				cb_expandGroup_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_ExpandGroup_ILjava_lang_Object_);
			return cb_expandGroup_ILjava_lang_Object_;
		}

		/// <summary>
		/// Converts the Java payload reference into a managed wrapper before calling the virtual
		/// two-argument ExpandGroup.
		/// </summary>
		static bool n_ExpandGroup_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandGroup (groupPosition, payload);
		}

		[Register ("expandGroup", "(ILjava/lang/Object;)Z", "GetExpandGroup_ILjava_lang_Object_Handler")]
		public virtual unsafe bool ExpandGroup (int groupPosition, global::Java.Lang.Object payload)
		{
			const string __id = "expandGroup.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Protects the payload's handle until the JNI call has returned.
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_getChildCount_I;
		static Delegate GetGetChildCount_IHandler ()
		{
			if (cb_getChildCount_I == null)
				cb_getChildCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetChildCount_I);
			return cb_getChildCount_I;
		}

		/// <summary>
		/// Lets Java read a child count that a managed override supplies.
		/// </summary>
		static int n_GetChildCount_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetChildCount (groupPosition);
		}

		[Register ("getChildCount", "(I)I", "GetGetChildCount_IHandler")]
		public virtual unsafe int GetChildCount (int groupPosition)
		{
			const string __id = "getChildCount.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The empty connector string makes this static method non-overridable. It calls the Java
		/// static getChildItemId(long) directly, with no instance.
		/// </summary>
		[Register ("getChildItemId", "(J)J", "")]
		public static unsafe long GetChildItemId (long rawId)
		{
			const string __id = "getChildItemId.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawId);
				// StaticMethods calls on the class itself, so no ThresholdClass or
				// virtual-dispatch check applies here.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getChildViewType", "(I)I", "")]
		public static unsafe int GetChildViewType (int rawViewType)
		{
			const string __id = "getChildViewType.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawViewType);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getCombinedChildId", "(JJ)J", "")]
		public static unsafe long GetCombinedChildId (long groupId, long childId)
		{
			const string __id = "getCombinedChildId.(JJ)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupId);
				__args [1] = new JniArgumentValue (childId);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getCombinedGroupId", "(J)J", "")]
		public static unsafe long GetCombinedGroupId (long groupId)
		{
			const string __id = "getCombinedGroupId.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupId);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getExpandablePosition_I;
		static Delegate GetGetExpandablePosition_IHandler ()
		{
			if (cb_getExpandablePosition_I == null)
				cb_getExpandablePosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetExpandablePosition_I);
			return cb_getExpandablePosition_I;
		}

		/// <summary>
		/// Java asks a managed override to map an int flat position to a long result.
		/// </summary>
		static long n_GetExpandablePosition_I (IntPtr jnienv, IntPtr native__this, int flatPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetExpandablePosition (flatPosition);
		}

		[Register ("getExpandablePosition", "(I)J", "GetGetExpandablePosition_IHandler")]
		public virtual unsafe long GetExpandablePosition (int flatPosition)
		{
			const string __id = "getExpandablePosition.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flatPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getFlatPosition_J;
		static Delegate GetGetFlatPosition_JHandler ()
		{
			if (cb_getFlatPosition_J == null)
				cb_getFlatPosition_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetFlatPosition_J);
			return cb_getFlatPosition_J;
		}

		/// <summary>
		/// Callback for the reverse mapping, from long to int, when a managed subclass overrides
		/// getFlatPosition.
		/// </summary>
		static int n_GetFlatPosition_J (IntPtr jnienv, IntPtr native__this, long packedPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFlatPosition (packedPosition);
		}

		[Register ("getFlatPosition", "(J)I", "GetGetFlatPosition_JHandler")]
		public virtual unsafe int GetFlatPosition (long packedPosition)
		{
			const string __id = "getFlatPosition.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (packedPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getGroupItemId", "(J)J", "")]
		public static unsafe long GetGroupItemId (long rawId)
		{
			const string __id = "getGroupItemId.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawId);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getGroupViewType", "(I)I", "")]
		public static unsafe int GetGroupViewType (int rawViewType)
		{
			const string __id = "getGroupViewType.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawViewType);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getPackedPositionChild", "(J)I", "")]
		public static unsafe int GetPackedPositionChild (long packedPosition)
		{
			const string __id = "getPackedPositionChild.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (packedPosition);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getPackedPositionForChild", "(II)J", "")]
		public static unsafe long GetPackedPositionForChild (int groupPosition, int childPosition)
		{
			const string __id = "getPackedPositionForChild.(II)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPosition);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getPackedPositionForGroup", "(I)J", "")]
		public static unsafe long GetPackedPositionForGroup (int groupPosition)
		{
			const string __id = "getPackedPositionForGroup.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getPackedPositionGroup", "(J)I", "")]
		public static unsafe int GetPackedPositionGroup (long packedPosition)
		{
			const string __id = "getPackedPositionGroup.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (packedPosition);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getSavedState;
		static Delegate GetGetSavedStateHandler ()
		{
			if (cb_getSavedState == null)
				cb_getSavedState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSavedState);
			return cb_getSavedState;
		}

		/// <summary>
		/// The Parcelable from the managed method is handed to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSavedState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSavedState ());
		}

		[Register ("getSavedState", "()Landroid/os/Parcelable;", "GetGetSavedStateHandler")]
		public virtual unsafe global::Android.OS.IParcelable GetSavedState ()
		{
			const string __id = "getSavedState.()Landroid/os/Parcelable;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_isGroupExpanded_I;
		static Delegate GetIsGroupExpanded_IHandler ()
		{
			if (cb_isGroupExpanded_I == null)
				cb_isGroupExpanded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsGroupExpanded_I);
			return cb_isGroupExpanded_I;
		}

		/// <summary>
		/// Lets a managed override answer isGroupExpanded calls that come from Java.
		/// </summary>
		static bool n_IsGroupExpanded_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGroupExpanded (groupPosition);
		}

		[Register ("isGroupExpanded", "(I)Z", "GetIsGroupExpanded_IHandler")]
		public virtual unsafe bool IsGroupExpanded (int groupPosition)
		{
			const string __id = "isGroupExpanded.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("isGroupItemId", "(J)Z", "")]
		public static unsafe bool IsGroupItemId (long rawId)
		{
			const string __id = "isGroupItemId.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawId);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("isGroupViewType", "(I)Z", "")]
		public static unsafe bool IsGroupViewType (int rawViewType)
		{
			const string __id = "isGroupViewType.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawViewType);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_notifyChildItemChanged_II;
		static Delegate GetNotifyChildItemChanged_IIHandler ()
		{
			if (cb_notifyChildItemChanged_II == null)
				cb_notifyChildItemChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyChildItemChanged_II);
			return cb_notifyChildItemChanged_II;
		}

		/// <summary>
		/// The two positions are forwarded in order group, child to the virtual managed method.
		/// </summary>
		static void n_NotifyChildItemChanged_II (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemChanged (groupPosition, childPosition);
		}

		[Register ("notifyChildItemChanged", "(II)V", "GetNotifyChildItemChanged_IIHandler")]
		public virtual unsafe void NotifyChildItemChanged (int groupPosition, int childPosition)
		{
			const string __id = "notifyChildItemChanged.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemChanged_IILjava_lang_Object_;
		static Delegate GetNotifyChildItemChanged_IILjava_lang_Object_Handler ()
		{
			if (cb_notifyChildItemChanged_IILjava_lang_Object_ == null)
				cb_notifyChildItemChanged_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_NotifyChildItemChanged_IILjava_lang_Object_);
			return cb_notifyChildItemChanged_IILjava_lang_Object_;
		}

		/// <summary>
		/// Three-argument callback for the payload overload. The payload is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_NotifyChildItemChanged_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemChanged (groupPosition, childPosition, payload);
		}

		[Register ("notifyChildItemChanged", "(IILjava/lang/Object;)V", "GetNotifyChildItemChanged_IILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyChildItemChanged (int groupPosition, int childPosition, global::Java.Lang.Object payload)
		{
			const string __id = "notifyChildItemChanged.(IILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPosition);
				__args [2] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The payload is kept alive because only its handle was copied into the argument
				// slot.
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_notifyChildItemInserted_II;
		static Delegate GetNotifyChildItemInserted_IIHandler ()
		{
			if (cb_notifyChildItemInserted_II == null)
				cb_notifyChildItemInserted_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyChildItemInserted_II);
			return cb_notifyChildItemInserted_II;
		}

		/// <summary>
		/// Callback for a managed override of notifyChildItemInserted.
		/// </summary>
		static void n_NotifyChildItemInserted_II (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemInserted (groupPosition, childPosition);
		}

		[Register ("notifyChildItemInserted", "(II)V", "GetNotifyChildItemInserted_IIHandler")]
		public virtual unsafe void NotifyChildItemInserted (int groupPosition, int childPosition)
		{
			const string __id = "notifyChildItemInserted.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemMoved_III;
		static Delegate GetNotifyChildItemMoved_IIIHandler ()
		{
			if (cb_notifyChildItemMoved_III == null)
				cb_notifyChildItemMoved_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_NotifyChildItemMoved_III);
			return cb_notifyChildItemMoved_III;
		}

		/// <summary>
		/// Moves within one group: the group comes first, then the from and to child positions.
		/// </summary>
		static void n_NotifyChildItemMoved_III (IntPtr jnienv, IntPtr native__this, int groupPosition, int fromChildPosition, int toChildPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemMoved (groupPosition, fromChildPosition, toChildPosition);
		}

		[Register ("notifyChildItemMoved", "(III)V", "GetNotifyChildItemMoved_IIIHandler")]
		public virtual unsafe void NotifyChildItemMoved (int groupPosition, int fromChildPosition, int toChildPosition)
		{
			const string __id = "notifyChildItemMoved.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (fromChildPosition);
				__args [2] = new JniArgumentValue (toChildPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemMoved_IIII;
		static Delegate GetNotifyChildItemMoved_IIIIHandler ()
		{
			if (cb_notifyChildItemMoved_IIII == null)
				cb_notifyChildItemMoved_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_NotifyChildItemMoved_IIII);
			return cb_notifyChildItemMoved_IIII;
		}

		/// <summary>
		/// The four-position callback covers moves between groups.
		/// </summary>
		static void n_NotifyChildItemMoved_IIII (IntPtr jnienv, IntPtr native__this, int fromGroupPosition, int fromChildPosition, int toGroupPosition, int toChildPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemMoved (fromGroupPosition, fromChildPosition, toGroupPosition, toChildPosition);
		}

		[Register ("notifyChildItemMoved", "(IIII)V", "GetNotifyChildItemMoved_IIIIHandler")]
		public virtual unsafe void NotifyChildItemMoved (int fromGroupPosition, int fromChildPosition, int toGroupPosition, int toChildPosition)
		{
			const string __id = "notifyChildItemMoved.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (fromGroupPosition);
				__args [1] = new JniArgumentValue (fromChildPosition);
				__args [2] = new JniArgumentValue (toGroupPosition);
				__args [3] = new JniArgumentValue (toChildPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemRangeChanged_III;
		static Delegate GetNotifyChildItemRangeChanged_IIIHandler ()
		{
			if (cb_notifyChildItemRangeChanged_III == null)
				cb_notifyChildItemRangeChanged_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_NotifyChildItemRangeChanged_III);
			return cb_notifyChildItemRangeChanged_III;
		}

		/// <summary>
		/// Callback for a range change in one group: a start child position and an item count.
		/// </summary>
		static void n_NotifyChildItemRangeChanged_III (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPositionStart, int itemCount)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemRangeChanged (groupPosition, childPositionStart, itemCount);
		}

		[Register ("notifyChildItemRangeChanged", "(III)V", "GetNotifyChildItemRangeChanged_IIIHandler")]
		public virtual unsafe void NotifyChildItemRangeChanged (int groupPosition, int childPositionStart, int itemCount)
		{
			const string __id = "notifyChildItemRangeChanged.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPositionStart);
				__args [2] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemRangeChanged_IIILjava_lang_Object_;
		static Delegate GetNotifyChildItemRangeChanged_IIILjava_lang_Object_Handler ()
		{
			if (cb_notifyChildItemRangeChanged_IIILjava_lang_Object_ == null)
				cb_notifyChildItemRangeChanged_IIILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_NotifyChildItemRangeChanged_IIILjava_lang_Object_);
			return cb_notifyChildItemRangeChanged_IIILjava_lang_Object_;
		}

		/// <summary>
		/// Payload variant of the range-change callback. Four values arrive from Java, and the last
		/// one is a reference.
		/// </summary>
		static void n_NotifyChildItemRangeChanged_IIILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPositionStart, int itemCount, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemRangeChanged (groupPosition, childPositionStart, itemCount, payload);
		}

		[Register ("notifyChildItemRangeChanged", "(IIILjava/lang/Object;)V", "GetNotifyChildItemRangeChanged_IIILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyChildItemRangeChanged (int groupPosition, int childPositionStart, int itemCount, global::Java.Lang.Object payload)
		{
			const string __id = "notifyChildItemRangeChanged.(IIILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPositionStart);
				__args [2] = new JniArgumentValue (itemCount);
				__args [3] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the payload alive for the length of the call.
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_notifyChildItemRangeInserted_III;
		static Delegate GetNotifyChildItemRangeInserted_IIIHandler ()
		{
			if (cb_notifyChildItemRangeInserted_III == null)
				cb_notifyChildItemRangeInserted_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_NotifyChildItemRangeInserted_III);
			return cb_notifyChildItemRangeInserted_III;
		}

		/// <summary>
		/// Callback for range insertion in one group.
		/// </summary>
		static void n_NotifyChildItemRangeInserted_III (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPositionStart, int itemCount)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemRangeInserted (groupPosition, childPositionStart, itemCount);
		}

		[Register ("notifyChildItemRangeInserted", "(III)V", "GetNotifyChildItemRangeInserted_IIIHandler")]
		public virtual unsafe void NotifyChildItemRangeInserted (int groupPosition, int childPositionStart, int itemCount)
		{
			const string __id = "notifyChildItemRangeInserted.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPositionStart);
				__args [2] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemRangeRemoved_III;
		static Delegate GetNotifyChildItemRangeRemoved_IIIHandler ()
		{
			if (cb_notifyChildItemRangeRemoved_III == null)
				cb_notifyChildItemRangeRemoved_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_NotifyChildItemRangeRemoved_III);
			return cb_notifyChildItemRangeRemoved_III;
		}

		/// <summary>
		/// Callback for range removal in one group.
		/// </summary>
		static void n_NotifyChildItemRangeRemoved_III (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPositionStart, int itemCount)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemRangeRemoved (groupPosition, childPositionStart, itemCount);
		}

		[Register ("notifyChildItemRangeRemoved", "(III)V", "GetNotifyChildItemRangeRemoved_IIIHandler")]
		public virtual unsafe void NotifyChildItemRangeRemoved (int groupPosition, int childPositionStart, int itemCount)
		{
			const string __id = "notifyChildItemRangeRemoved.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPositionStart);
				__args [2] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildItemRemoved_II;
		static Delegate GetNotifyChildItemRemoved_IIHandler ()
		{
			if (cb_notifyChildItemRemoved_II == null)
				cb_notifyChildItemRemoved_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyChildItemRemoved_II);
			return cb_notifyChildItemRemoved_II;
		}

		/// <summary>
		/// Callback for removing a single child.
		/// </summary>
		static void n_NotifyChildItemRemoved_II (IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemRemoved (groupPosition, childPosition);
		}

		[Register ("notifyChildItemRemoved", "(II)V", "GetNotifyChildItemRemoved_IIHandler")]
		public virtual unsafe void NotifyChildItemRemoved (int groupPosition, int childPosition)
		{
			const string __id = "notifyChildItemRemoved.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildrenOfGroupItemChanged_I;
		static Delegate GetNotifyChildrenOfGroupItemChanged_IHandler ()
		{
			if (cb_notifyChildrenOfGroupItemChanged_I == null)
				cb_notifyChildrenOfGroupItemChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyChildrenOfGroupItemChanged_I);
			return cb_notifyChildrenOfGroupItemChanged_I;
		}

		/// <summary>
		/// Callback for the group-wide child change notification.
		/// </summary>
		static void n_NotifyChildrenOfGroupItemChanged_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildrenOfGroupItemChanged (groupPosition);
		}

		[Register ("notifyChildrenOfGroupItemChanged", "(I)V", "GetNotifyChildrenOfGroupItemChanged_IHandler")]
		public virtual unsafe void NotifyChildrenOfGroupItemChanged (int groupPosition)
		{
			const string __id = "notifyChildrenOfGroupItemChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_;
		static Delegate GetNotifyChildrenOfGroupItemChanged_ILjava_lang_Object_Handler ()
		{
			if (cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_ == null)
				cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyChildrenOfGroupItemChanged_ILjava_lang_Object_);
			return cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_;
		}

		/// <summary>
		/// Payload variant of the group-wide child change callback.
		/// </summary>
		static void n_NotifyChildrenOfGroupItemChanged_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildrenOfGroupItemChanged (groupPosition, payload);
		}

		[Register ("notifyChildrenOfGroupItemChanged", "(ILjava/lang/Object;)V", "GetNotifyChildrenOfGroupItemChanged_ILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyChildrenOfGroupItemChanged (int groupPosition, global::Java.Lang.Object payload)
		{
			const string __id = "notifyChildrenOfGroupItemChanged.(ILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_notifyGroupAndChildrenItemsChanged_I;
		static Delegate GetNotifyGroupAndChildrenItemsChanged_IHandler ()
		{
			if (cb_notifyGroupAndChildrenItemsChanged_I == null)
				cb_notifyGroupAndChildrenItemsChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyGroupAndChildrenItemsChanged_I);
			return cb_notifyGroupAndChildrenItemsChanged_I;
		}

		/// <summary>
		/// Callback for changing a group together with its children.
		/// </summary>
		static void n_NotifyGroupAndChildrenItemsChanged_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupAndChildrenItemsChanged (groupPosition);
		}

		[Register ("notifyGroupAndChildrenItemsChanged", "(I)V", "GetNotifyGroupAndChildrenItemsChanged_IHandler")]
		public virtual unsafe void NotifyGroupAndChildrenItemsChanged (int groupPosition)
		{
			const string __id = "notifyGroupAndChildrenItemsChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_;
		static Delegate GetNotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_Handler ()
		{
			if (cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ == null)
				cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_);
			return cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_;
		}

		/// <summary>
		/// Payload form of the group-and-children change callback.
		/// </summary>
		static void n_NotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupAndChildrenItemsChanged (groupPosition, payload);
		}

		[Register ("notifyGroupAndChildrenItemsChanged", "(ILjava/lang/Object;)V", "GetNotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyGroupAndChildrenItemsChanged (int groupPosition, global::Java.Lang.Object payload)
		{
			const string __id = "notifyGroupAndChildrenItemsChanged.(ILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_notifyGroupItemChanged_I;
		static Delegate GetNotifyGroupItemChanged_IHandler ()
		{
			if (cb_notifyGroupItemChanged_I == null)
				cb_notifyGroupItemChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyGroupItemChanged_I);
			return cb_notifyGroupItemChanged_I;
		}

		/// <summary>
		/// Callback for a change to the group item only.
		/// </summary>
		static void n_NotifyGroupItemChanged_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemChanged (groupPosition);
		}

		[Register ("notifyGroupItemChanged", "(I)V", "GetNotifyGroupItemChanged_IHandler")]
		public virtual unsafe void NotifyGroupItemChanged (int groupPosition)
		{
			const string __id = "notifyGroupItemChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemChanged_ILjava_lang_Object_;
		static Delegate GetNotifyGroupItemChanged_ILjava_lang_Object_Handler ()
		{
			if (cb_notifyGroupItemChanged_ILjava_lang_Object_ == null)
				cb_notifyGroupItemChanged_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyGroupItemChanged_ILjava_lang_Object_);
			return cb_notifyGroupItemChanged_ILjava_lang_Object_;
		}

		/// <summary>
		/// Payload variant of the group-only change callback.
		/// </summary>
		static void n_NotifyGroupItemChanged_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupPosition, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemChanged (groupPosition, payload);
		}

		[Register ("notifyGroupItemChanged", "(ILjava/lang/Object;)V", "GetNotifyGroupItemChanged_ILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyGroupItemChanged (int groupPosition, global::Java.Lang.Object payload)
		{
			const string __id = "notifyGroupItemChanged.(ILjava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_notifyGroupItemInserted_I;
		static Delegate GetNotifyGroupItemInserted_IHandler ()
		{
			if (cb_notifyGroupItemInserted_I == null)
				cb_notifyGroupItemInserted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyGroupItemInserted_I);
			return cb_notifyGroupItemInserted_I;
		}

		/// <summary>
		/// Callback for a single group insertion without an explicit expanded flag.
		/// </summary>
		static void n_NotifyGroupItemInserted_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemInserted (groupPosition);
		}

		[Register ("notifyGroupItemInserted", "(I)V", "GetNotifyGroupItemInserted_IHandler")]
		public virtual unsafe void NotifyGroupItemInserted (int groupPosition)
		{
			const string __id = "notifyGroupItemInserted.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemInserted_IZ;
		static Delegate GetNotifyGroupItemInserted_IZHandler ()
		{
			if (cb_notifyGroupItemInserted_IZ == null)
				cb_notifyGroupItemInserted_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_NotifyGroupItemInserted_IZ);
			return cb_notifyGroupItemInserted_IZ;
		}

		/// <summary>
		/// Callback for insertion with an expanded flag.
		/// </summary>
		static void n_NotifyGroupItemInserted_IZ (IntPtr jnienv, IntPtr native__this, int groupPosition, bool expanded)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemInserted (groupPosition, expanded);
		}

		[Register ("notifyGroupItemInserted", "(IZ)V", "GetNotifyGroupItemInserted_IZHandler")]
		public virtual unsafe void NotifyGroupItemInserted (int groupPosition, bool expanded)
		{
			const string __id = "notifyGroupItemInserted.(IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (expanded);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemMoved_II;
		static Delegate GetNotifyGroupItemMoved_IIHandler ()
		{
			if (cb_notifyGroupItemMoved_II == null)
				cb_notifyGroupItemMoved_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyGroupItemMoved_II);
			return cb_notifyGroupItemMoved_II;
		}

		/// <summary>
		/// Callback for a group move.
		/// </summary>
		static void n_NotifyGroupItemMoved_II (IntPtr jnienv, IntPtr native__this, int fromGroupPosition, int toGroupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemMoved (fromGroupPosition, toGroupPosition);
		}

		[Register ("notifyGroupItemMoved", "(II)V", "GetNotifyGroupItemMoved_IIHandler")]
		public virtual unsafe void NotifyGroupItemMoved (int fromGroupPosition, int toGroupPosition)
		{
			const string __id = "notifyGroupItemMoved.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fromGroupPosition);
				__args [1] = new JniArgumentValue (toGroupPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemRangeInserted_II;
		static Delegate GetNotifyGroupItemRangeInserted_IIHandler ()
		{
			if (cb_notifyGroupItemRangeInserted_II == null)
				cb_notifyGroupItemRangeInserted_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyGroupItemRangeInserted_II);
			return cb_notifyGroupItemRangeInserted_II;
		}

		/// <summary>
		/// Callback for inserting a range of groups.
		/// </summary>
		static void n_NotifyGroupItemRangeInserted_II (IntPtr jnienv, IntPtr native__this, int groupPositionStart, int itemCount)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemRangeInserted (groupPositionStart, itemCount);
		}

		[Register ("notifyGroupItemRangeInserted", "(II)V", "GetNotifyGroupItemRangeInserted_IIHandler")]
		public virtual unsafe void NotifyGroupItemRangeInserted (int groupPositionStart, int itemCount)
		{
			const string __id = "notifyGroupItemRangeInserted.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPositionStart);
				__args [1] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemRangeInserted_IIZ;
		static Delegate GetNotifyGroupItemRangeInserted_IIZHandler ()
		{
			if (cb_notifyGroupItemRangeInserted_IIZ == null)
				cb_notifyGroupItemRangeInserted_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_V) n_NotifyGroupItemRangeInserted_IIZ);
			return cb_notifyGroupItemRangeInserted_IIZ;
		}

		/// <summary>
		/// Range insertion with an expanded flag that applies to the whole inserted range.
		/// </summary>
		static void n_NotifyGroupItemRangeInserted_IIZ (IntPtr jnienv, IntPtr native__this, int groupPositionStart, int itemCount, bool expanded)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemRangeInserted (groupPositionStart, itemCount, expanded);
		}

		[Register ("notifyGroupItemRangeInserted", "(IIZ)V", "GetNotifyGroupItemRangeInserted_IIZHandler")]
		public virtual unsafe void NotifyGroupItemRangeInserted (int groupPositionStart, int itemCount, bool expanded)
		{
			const string __id = "notifyGroupItemRangeInserted.(IIZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupPositionStart);
				__args [1] = new JniArgumentValue (itemCount);
				__args [2] = new JniArgumentValue (expanded);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemRangeRemoved_II;
		static Delegate GetNotifyGroupItemRangeRemoved_IIHandler ()
		{
			if (cb_notifyGroupItemRangeRemoved_II == null)
				cb_notifyGroupItemRangeRemoved_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyGroupItemRangeRemoved_II);
			return cb_notifyGroupItemRangeRemoved_II;
		}

		/// <summary>
		/// Callback for removing a range of groups.
		/// </summary>
		static void n_NotifyGroupItemRangeRemoved_II (IntPtr jnienv, IntPtr native__this, int groupPositionStart, int itemCount)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemRangeRemoved (groupPositionStart, itemCount);
		}

		[Register ("notifyGroupItemRangeRemoved", "(II)V", "GetNotifyGroupItemRangeRemoved_IIHandler")]
		public virtual unsafe void NotifyGroupItemRangeRemoved (int groupPositionStart, int itemCount)
		{
			const string __id = "notifyGroupItemRangeRemoved.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPositionStart);
				__args [1] = new JniArgumentValue (itemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyGroupItemRemoved_I;
		static Delegate GetNotifyGroupItemRemoved_IHandler ()
		{
			if (cb_notifyGroupItemRemoved_I == null)
				cb_notifyGroupItemRemoved_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyGroupItemRemoved_I);
			return cb_notifyGroupItemRemoved_I;
		}

		/// <summary>
		/// Callback for removing one group.
		/// </summary>
		static void n_NotifyGroupItemRemoved_I (IntPtr jnienv, IntPtr native__this, int groupPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemRemoved (groupPosition);
		}

		[Register ("notifyGroupItemRemoved", "(I)V", "GetNotifyGroupItemRemoved_IHandler")]
		public virtual unsafe void NotifyGroupItemRemoved (int groupPosition)
		{
			const string __id = "notifyGroupItemRemoved.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (groupPosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Lets a managed override of release run when Java calls it.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_restoreState_Landroid_os_Parcelable_;
		static Delegate GetRestoreState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_restoreState_Landroid_os_Parcelable_ == null)
				cb_restoreState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreState_Landroid_os_Parcelable_);
			return cb_restoreState_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// The saved state arrives as a reference that Java owns and is wrapped as IParcelable
		/// without taking ownership.
		/// </summary>
		static void n_RestoreState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedState)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var savedState = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_savedState, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (savedState);
		}

		[Register ("restoreState", "(Landroid/os/Parcelable;)V", "GetRestoreState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void RestoreState (global::Android.OS.IParcelable savedState)
		{
			const string __id = "restoreState.(Landroid/os/Parcelable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state object alive until Java has read it.
				GC.KeepAlive (savedState);
			}
		}

		static Delegate cb_restoreState_Landroid_os_Parcelable_ZZ;
		static Delegate GetRestoreState_Landroid_os_Parcelable_ZZHandler ()
		{
			if (cb_restoreState_Landroid_os_Parcelable_ZZ == null)
				cb_restoreState_Landroid_os_Parcelable_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_V) n_RestoreState_Landroid_os_Parcelable_ZZ);
			return cb_restoreState_Landroid_os_Parcelable_ZZ;
		}

		/// <summary>
		/// Three-argument restore callback. The two bools arrive already converted from JNI
		/// booleans.
		/// </summary>
		static void n_RestoreState_Landroid_os_Parcelable_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedState, bool callHooks, bool callListeners)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var savedState = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_savedState, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (savedState, callHooks, callListeners);
		}

		[Register ("restoreState", "(Landroid/os/Parcelable;ZZ)V", "GetRestoreState_Landroid_os_Parcelable_ZZHandler")]
		public virtual unsafe void RestoreState (global::Android.OS.IParcelable savedState, bool callHooks, bool callListeners)
		{
			const string __id = "restoreState.(Landroid/os/Parcelable;ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((savedState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedState).Handle);
				__args [1] = new JniArgumentValue (callHooks);
				__args [2] = new JniArgumentValue (callListeners);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the reference argument needs protecting; the bools were copied.
				GC.KeepAlive (savedState);
			}
		}

		static Delegate cb_scrollToGroup_II;
		static Delegate GetScrollToGroup_IIHandler ()
		{
			if (cb_scrollToGroup_II == null)
				cb_scrollToGroup_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ScrollToGroup_II);
			return cb_scrollToGroup_II;
		}

		/// <summary>
		/// Callback for the two-int scroll request.
		/// </summary>
		static void n_ScrollToGroup_II (IntPtr jnienv, IntPtr native__this, int groupPosition, int childItemHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroup (groupPosition, childItemHeight);
		}

		[Register ("scrollToGroup", "(II)V", "GetScrollToGroup_IIHandler")]
		public virtual unsafe void ScrollToGroup (int groupPosition, int childItemHeight)
		{
			const string __id = "scrollToGroup.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childItemHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_scrollToGroup_IIII;
		static Delegate GetScrollToGroup_IIIIHandler ()
		{
			if (cb_scrollToGroup_IIII == null)
				cb_scrollToGroup_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_ScrollToGroup_IIII);
			return cb_scrollToGroup_IIII;
		}

		/// <summary>
		/// Four-int scroll callback, which adds top and bottom margins.
		/// </summary>
		static void n_ScrollToGroup_IIII (IntPtr jnienv, IntPtr native__this, int groupPosition, int childItemHeight, int topMargin, int bottomMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroup (groupPosition, childItemHeight, topMargin, bottomMargin);
		}

		[Register ("scrollToGroup", "(IIII)V", "GetScrollToGroup_IIIIHandler")]
		public virtual unsafe void ScrollToGroup (int groupPosition, int childItemHeight, int topMargin, int bottomMargin)
		{
			const string __id = "scrollToGroup.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childItemHeight);
				__args [2] = new JniArgumentValue (topMargin);
				__args [3] = new JniArgumentValue (bottomMargin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		static Delegate GetScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler ()
		{
			if (cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ == null)
				cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_ScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_);
			return cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		}

		/// <summary>
		/// Five-argument scroll callback. The last argument is an AdapterPath wrapped without
		/// taking ownership.
		/// </summary>
		static void n_ScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ (IntPtr jnienv, IntPtr native__this, int groupPosition, int childItemHeight, int topMargin, int bottomMargin, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (native_path, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroup (groupPosition, childItemHeight, topMargin, bottomMargin, path);
		}

		[Register ("scrollToGroup", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V", "GetScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler")]
		public virtual unsafe void ScrollToGroup (int groupPosition, int childItemHeight, int topMargin, int bottomMargin, global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath path)
		{
			const string __id = "scrollToGroup.(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (childItemHeight);
				__args [2] = new JniArgumentValue (topMargin);
				__args [3] = new JniArgumentValue (bottomMargin);
				__args [4] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps path alive through the JNI call.
				GC.KeepAlive (path);
			}
		}

		static Delegate cb_scrollToGroupWithTotalChildrenHeight_IIII;
		static Delegate GetScrollToGroupWithTotalChildrenHeight_IIIIHandler ()
		{
			if (cb_scrollToGroupWithTotalChildrenHeight_IIII == null)
				cb_scrollToGroupWithTotalChildrenHeight_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_ScrollToGroupWithTotalChildrenHeight_IIII);
			return cb_scrollToGroupWithTotalChildrenHeight_IIII;
		}

		/// <summary>
		/// Callback for the variant that takes a total height for all children rather than a
		/// per-child height.
		/// </summary>
		static void n_ScrollToGroupWithTotalChildrenHeight_IIII (IntPtr jnienv, IntPtr native__this, int groupPosition, int totalChildrenHeight, int topMargin, int bottomMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroupWithTotalChildrenHeight (groupPosition, totalChildrenHeight, topMargin, bottomMargin);
		}

		[Register ("scrollToGroupWithTotalChildrenHeight", "(IIII)V", "GetScrollToGroupWithTotalChildrenHeight_IIIIHandler")]
		public virtual unsafe void ScrollToGroupWithTotalChildrenHeight (int groupPosition, int totalChildrenHeight, int topMargin, int bottomMargin)
		{
			const string __id = "scrollToGroupWithTotalChildrenHeight.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (totalChildrenHeight);
				__args [2] = new JniArgumentValue (topMargin);
				__args [3] = new JniArgumentValue (bottomMargin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		static Delegate GetScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler ()
		{
			if (cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ == null)
				cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_ScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_);
			return cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		}

		/// <summary>
		/// Five-argument callback that carries an AdapterPath.
		/// </summary>
		static void n_ScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ (IntPtr jnienv, IntPtr native__this, int groupPosition, int totalChildrenHeight, int topMargin, int bottomMargin, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (native_path, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroupWithTotalChildrenHeight (groupPosition, totalChildrenHeight, topMargin, bottomMargin, path);
		}

		[Register ("scrollToGroupWithTotalChildrenHeight", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V", "GetScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler")]
		public virtual unsafe void ScrollToGroupWithTotalChildrenHeight (int groupPosition, int totalChildrenHeight, int topMargin, int bottomMargin, global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath path)
		{
			const string __id = "scrollToGroupWithTotalChildrenHeight.(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (groupPosition);
				__args [1] = new JniArgumentValue (totalChildrenHeight);
				__args [2] = new JniArgumentValue (topMargin);
				__args [3] = new JniArgumentValue (bottomMargin);
				__args [4] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Protects the path handle until the call has returned.
				GC.KeepAlive (path);
			}
		}

		static Delegate cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_;
		static Delegate GetSetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_Handler ()
		{
			if (cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ == null)
				cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_);
			return cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_;
		}

		/// <summary>
		/// A listener made in Java gets its managed wrapper through the invoker type named on the
		/// interface's Register attribute.
		/// </summary>
		static void n_SetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager.IOnGroupCollapseListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupCollapseListener (listener);
		}

		[Register ("setOnGroupCollapseListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener;)V", "GetSetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_Handler")]
		public virtual unsafe void SetOnGroupCollapseListener (global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener listener)
		{
			const string __id = "setOnGroupCollapseListener.(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means a listener must derive from it. Otherwise the
				// cast throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak link to the implementor behind GroupCollapse. Java holds the listener object, so
		/// the manager does not keep a strong managed reference to it.
		/// </summary>
		WeakReference weak_implementor_SetOnGroupCollapseListener;

		static Delegate cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_;
		static Delegate GetSetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_Handler ()
		{
			if (cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ == null)
				cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_);
			return cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_;
		}

		/// <summary>
		/// The expand callback gets its wrapper from IOnGroupExpandListenerInvoker when the
		/// listener has no managed peer.
		/// </summary>
		static void n_SetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager.IOnGroupExpandListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupExpandListener (listener);
		}

		[Register ("setOnGroupExpandListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener;)V", "GetSetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_Handler")]
		public virtual unsafe void SetOnGroupExpandListener (global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener listener)
		{
			const string __id = "setOnGroupExpandListener.(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until setOnGroupExpandListener has stored its reference
				// on the Java side.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak link to the implementor used by GroupExpand.
		/// </summary>
		WeakReference weak_implementor_SetOnGroupExpandListener;

		public event EventHandler<GroupCollapseEventArgs> GroupCollapse {
			add {
				// If no live implementor is held, EventHelper creates one through the factory,
				// installs it with SetOnGroupCollapseListener and stores it weakly. It then adds
				// the handler to the implementor's Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<RecyclerViewExpandableItemManager.IOnGroupCollapseListener, RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor>(
						ref weak_implementor_SetOnGroupCollapseListener,
						__CreateIOnGroupCollapseListenerImplementor,
						SetOnGroupCollapseListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. When __IsEmpty reports no handlers
				// left, it clears the Java listener by calling SetOnGroupCollapseListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<RecyclerViewExpandableItemManager.IOnGroupCollapseListener, RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor>(
						ref weak_implementor_SetOnGroupCollapseListener,
						RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor.__IsEmpty,
						(__v) => SetOnGroupCollapseListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor __CreateIOnGroupCollapseListenerImplementor ()
		{
			// The implementor receives this manager as the sender passed to every GroupCollapse
			// handler.
			return new RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor (this);
		}

		public event EventHandler<GroupExpandEventArgs> GroupExpand {
			add {
				// Same add logic as GroupCollapse, using the expand listener setter and its own
				// weak field, so the two events do not interfere.
				global::Java.Interop.EventHelper.AddEventHandler<RecyclerViewExpandableItemManager.IOnGroupExpandListener, RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor>(
						ref weak_implementor_SetOnGroupExpandListener,
						__CreateIOnGroupExpandListenerImplementor,
						SetOnGroupExpandListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// When the last expand handler is removed, the Java expand listener is cleared.
				global::Java.Interop.EventHelper.RemoveEventHandler<RecyclerViewExpandableItemManager.IOnGroupExpandListener, RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor>(
						ref weak_implementor_SetOnGroupExpandListener,
						RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor.__IsEmpty,
						(__v) => SetOnGroupExpandListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor __CreateIOnGroupExpandListenerImplementor ()
		{
			// Creates the expand implementor with this manager as the event sender.
			return new RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor (this);
		}

		/// <summary>
		/// The third argument names the invoker class that the runtime uses to wrap a Java object
		/// that implements this interface.
		/// </summary>
		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupCollapseListenerInvoker")]
		public interface IOnGroupCollapseListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The connector string includes the invoker type and the assembly name, because the
			/// static handler lives in the invoker rather than on the interface.
			/// </summary>
			[Register ("onGroupCollapse", "(IZLjava/lang/Object;)V", "GetOnGroupCollapse_IZLjava_lang_Object_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupCollapseListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnGroupCollapse (int p0, bool p1, global::Java.Lang.Object p2);

		}

		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener", DoNotGenerateAcw=true)]
		internal class IOnGroupCollapseListenerInvoker : global::Java.Lang.Object, IOnGroupCollapseListener {

			/// <summary>
			/// Member table for the interface type. It is used for JniPeerMembers and for the
			/// java_class_ref check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener", typeof (IOnGroupCollapseListenerInvoker));

			/// <summary>
			/// Handle of the interface class. It is used only to check that a wrapped object
			/// implements the interface.
			/// </summary>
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
				// Returns the instance field class_ref, the concrete class of the wrapped object,
				// which hides the outer type's static class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnGroupCollapseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Looks up or creates the managed wrapper for a handle. transfer decides whether
				// that wrapper takes over the reference.
				return global::Java.Lang.Object.GetObject<IOnGroupCollapseListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs as the argument to the base constructor, so an object that does not
				// implement the interface throws InvalidCastException before any wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager.OnGroupCollapseListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference only once, because it is set to zero right after. A
				// second Dispose then skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnGroupCollapseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// that it outlives the current JNI frame and can be used on later calls.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is released at once because the global one replaces it.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Method ID cache for onGroupCollapse. It is zero until the first call.
			/// </summary>
			IntPtr id_onGroupCollapse_IZLjava_lang_Object_;
			public unsafe void OnGroupCollapse (int p0, bool p1, global::Java.Lang.Object p2)
			{
				// The ID is looked up on the object's concrete class and then reused for every
				// later call on this invoker.
				if (id_onGroupCollapse_IZLjava_lang_Object_ == IntPtr.Zero)
					id_onGroupCollapse_IZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onGroupCollapse", "(IZLjava/lang/Object;)V");
				// Three JValue slots hold int, boolean and object, matching
				// "(IZLjava/lang/Object;)V".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The call goes straight to the Java object's own method.
				JNIEnv.CallVoidMethod (Handle, id_onGroupCollapse_IZLjava_lang_Object_, __args);
			}

			static Delegate GetOnGroupCollapse_IZLjava_lang_Object_Handler ()
			{
				// Creates the delegate that Java uses to reach a managed implementation's
				// OnGroupCollapse, and caches it for reuse.
				if (cb_onGroupCollapse_IZLjava_lang_Object_ == null)
					cb_onGroupCollapse_IZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_V) n_OnGroupCollapse_IZLjava_lang_Object_);
				return cb_onGroupCollapse_IZLjava_lang_Object_;
			}

			static void n_OnGroupCollapse_IZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				// Finds the managed implementation behind native__this without taking the
				// reference, then passes the converted arguments to it.
				global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnGroupCollapse (p0, p1, p2);
			}

			static Delegate cb_onGroupCollapse_IZLjava_lang_Object_;
		}

		/// <summary>
		/// Carries the three callback values unchanged to GroupCollapse handlers. The fields are
		/// set only in the constructor.
		/// </summary>
		public class GroupCollapseEventArgs : global::System.EventArgs
		{
			int p0;
			bool p1;
			global::Java.Lang.Object p2;

			/// <summary>
			/// Stores the values exactly as Java sent them, including a possibly null p2.
			/// </summary>
			public GroupCollapseEventArgs (int p0, bool p1, global::Java.Lang.Object p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			/// <summary>
			/// P0, P1 and P2 are read-only and keep their order from the Java callback.
			/// </summary>
			public int P0 {
				get { return p0; }
			}

			public bool P1 {
				get { return p1; }
			}

			public global::Java.Lang.Object P2 {
				get { return p2; }
			}
	}

		/// <summary>
		/// No DoNotGenerateAcw here, so the build produces a Java class with this "mono/..." name
		/// whose onGroupCollapse calls back into this object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupCollapseListenerImplementor")]
		internal sealed class IOnGroupCollapseListenerImplementor : global::Java.Lang.Object, IOnGroupCollapseListener {

			/// <summary>
			/// The object reported as sender. __CreateIOnGroupCollapseListenerImplementor sets it
			/// to the manager.
			/// </summary>
			object sender;

			public IOnGroupCollapseListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupCollapseListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate changed by the event's add and remove. A null value means no
			/// handlers.
			/// </summary>
			public EventHandler<GroupCollapseEventArgs> Handler;

			public void OnGroupCollapse (int p0, bool p1, global::Java.Lang.Object p2)
			{
				// Copying Handler into a local means the null check and the call use the same
				// delegate, even if a handler is removed in between.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GroupCollapseEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Tells EventHelper when the last handler has gone, so that the Java listener can be
			/// cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnGroupCollapseListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupExpandListenerInvoker")]
		public interface IOnGroupExpandListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// Connector for onGroupExpand, with the same (IZLjava/lang/Object;)V shape as the
			/// collapse callback.
			/// </summary>
			[Register ("onGroupExpand", "(IZLjava/lang/Object;)V", "GetOnGroupExpand_IZLjava_lang_Object_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupExpandListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnGroupExpand (int p0, bool p1, global::Java.Lang.Object p2);

		}

		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener", DoNotGenerateAcw=true)]
		internal class IOnGroupExpandListenerInvoker : global::Java.Lang.Object, IOnGroupExpandListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener", typeof (IOnGroupExpandListenerInvoker));

			/// <summary>
			/// Interface class handle, used only by Validate.
			/// </summary>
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
				// Returns the concrete class of the wrapped object, held in this instance's
				// class_ref field.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IOnGroupExpandListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGroupExpandListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object is not an OnGroupExpandListener, and names the
				// actual class in the message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager.OnGroupExpandListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the class global reference once, then zeroes it so that a repeated Dispose
				// does nothing.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnGroupExpandListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes the object's class as a local reference, keeps a global copy and drops the
				// local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			IntPtr id_onGroupExpand_IZLjava_lang_Object_;
			public unsafe void OnGroupExpand (int p0, bool p1, global::Java.Lang.Object p2)
			{
				// Looks up onGroupExpand on the concrete class the first time and caches the ID in
				// this instance.
				if (id_onGroupExpand_IZLjava_lang_Object_ == IntPtr.Zero)
					id_onGroupExpand_IZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onGroupExpand", "(IZLjava/lang/Object;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Calls the Java listener with the three values converted to JValue.
				JNIEnv.CallVoidMethod  (Handle, id_onGroupExpand_IZLjava_lang_Object_, __args);
			}

			static Delegate GetOnGroupExpand_IZLjava_lang_Object_Handler ()
			{
				// Delegate that lets Java reach managed implementations of OnGroupExpand. It is
				// created on the first request.
				if (cb_onGroupExpand_IZLjava_lang_Object_ == null)
					cb_onGroupExpand_IZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_V) n_OnGroupExpand_IZLjava_lang_Object_);
				return cb_onGroupExpand_IZLjava_lang_Object_;
			}

			static void n_OnGroupExpand_IZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				// Finds the managed implementation without taking the reference, and wraps p2 the
				// same way before forwarding.
				global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnGroupExpand (p0, p1, p2);
			}

			static Delegate cb_onGroupExpand_IZLjava_lang_Object_;
		}

		/// <summary>
		/// Event data for GroupExpand, holding the callback values unchanged.
		/// </summary>
		public class GroupExpandEventArgs : global::System.EventArgs
		{
			int p0;
			bool p1;
			global::Java.Lang.Object p2;

			/// <summary>
			/// Fields are assigned once here and exposed read-only.
			/// </summary>
			public GroupExpandEventArgs (int p0, bool p1, global::Java.Lang.Object p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			public int P0 {
				get { return p0; }
			}

			public bool P1 {
				get { return p1; }
			}

			public global::Java.Lang.Object P2 {
				get { return p2; }
			}
	}

		[global::Android.Runtime.Register ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupExpandListenerImplementor")]
		internal sealed class IOnGroupExpandListenerImplementor : global::Java.Lang.Object, IOnGroupExpandListener {

			object sender;

			public IOnGroupExpandListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupExpandListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Null until a GroupExpand handler is added. Removing the last handler returns it to
			/// null.
			/// </summary>
			public EventHandler<GroupExpandEventArgs> Handler;

			public void OnGroupExpand (int p0, bool p1, global::Java.Lang.Object p2)
			{
				// Uses a local copy, so a handler removed during dispatch does not cause a null
				// call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GroupExpandEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Returns true when no GroupExpand handlers remain, which triggers clearing the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (IOnGroupExpandListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$SavedState", DoNotGenerateAcw=true)]
		public class SavedState : global::Java.Lang.Object, global::Android.OS.IParcelable {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$SavedState", typeof (SavedState));

			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java class handle for SavedState. ThresholdClass returns it below.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Wraps an existing Java SavedState, for example the one GetSavedState returns.
			/// </summary>
			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "([J)V", "")]
			public unsafe SavedState (long[] adapterSavedState)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle already exists, as in the manager's constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed array into a new Java long[] and returns a local reference to
				// it.
				IntPtr native_adapterSavedState = JNIEnv.NewArray (adapterSavedState);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_adapterSavedState);
					// GetType() lets a managed subclass be created as its own Java type. The
					// wrapper takes over the returned reference before the Java constructor runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("([J)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([J)V", this, __args);
				} finally {
					// For a non-null array, any writes the Java constructor made are copied back
					// into the managed array, and the temporary Java array is released. For a null
					// array both steps are skipped.
					if (adapterSavedState != null) {
						JNIEnv.CopyArray (native_adapterSavedState, adapterSavedState);
						JNIEnv.DeleteLocalRef (native_adapterSavedState);
					}
					// Keeps the managed array reachable until the copy-back has finished.
					GC.KeepAlive (adapterSavedState);
				}
			}

			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
					// GeneratedEnum marks flags as an int constant from Java, so the cast passes
					// its numeric value unchanged.
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Parcel wrapper alive while Java writes into it.
					GC.KeepAlive (dest);
				}
			}

			static Delegate cb_describeContents;
#pragma warning disable 0169
			/// <summary>
			/// Connector for describeContents. It creates the callback delegate once and caches it.
			/// </summary>
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed SavedState for native__this and calls its possibly overridden
				// DescribeContents.
				global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.SavedState __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.SavedState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DescribeContents ();
			}

			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
			/// <summary>
			/// Connector for writeToParcel, cached like the others.
			/// </summary>
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.SavedState __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.SavedState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Parcel is wrapped without taking ownership, because the reference belongs to
				// Java's call frame.
				global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
				// The raw int from Java is cast back to the enum. The cast accepts any value,
				// including combinations that have no named member.
				global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
				__this.WriteToParcel (dest, flags);
			}

#pragma warning restore 0169

		}

		/// <summary>
		/// Constants copied from the Java interface so that C# code can use them as compile-time
		/// values.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// 1, 2, 4 and 8 are distinct single bits, so the flags can be combined with | and
			/// tested with &amp;. For example, StateFlagIsGroup | StateFlagIsExpanded is 5.
			/// </summary>
			[Register ("STATE_FLAG_IS_CHILD")]
			public const int StateFlagIsChild = 2;

			[Register ("STATE_FLAG_IS_GROUP")]
			public const int StateFlagIsGroup = 1;

			[Register ("STATE_FLAG_HAS_EXPANDED_STATE_CHANGED")]
			public const int StateFlagHasExpandedStateChanged = 8;

			[Register ("STATE_FLAG_IS_EXPANDED")]
			public const int StateFlagIsExpanded = 4;

			/// <summary>
			/// -2147483648 is int.MinValue, the highest bit of an int. It does not overlap the
			/// other flags, and a value with this bit set is negative when printed or compared.
			/// </summary>
			[Register ("STATE_FLAG_IS_UPDATED")]
			public const int StateFlagIsUpdated = -2147483648;
		}
	}
}
