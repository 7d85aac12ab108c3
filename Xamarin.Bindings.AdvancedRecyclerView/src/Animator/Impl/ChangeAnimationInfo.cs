/*
 * Exposes a Java change-animation record to .NET, holding an old and a new view holder plus four
 * integer coordinates. Every property reads or writes the matching Java instance field through JNI
 * on each access, so nothing is cached on the managed side and a value changed in Java is seen
 * here at once. The public constructor builds the Java object from managed arguments, while the
 * protected one wraps an existing Java reference. AvailableViewHolder and Clear forward to the
 * Java methods, and the static handler and n_ pairs let Java calls to those methods reach a
 * managed override. Every field and method lookup goes through the shared static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	/// <summary>
	/// Binds this managed class to the named Java class; DoNotGenerateAcw means no Java wrapper
	/// class is emitted for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/animator/impl/ChangeAnimationInfo", DoNotGenerateAcw = true)]
	public class ChangeAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {

		[Register ("fromX")]
		public int FromX {
			get {
				return _members.InstanceFields.GetInt32Value ("fromX.I", this);
			}
			set {
				// Writes straight into the Java field, so Java code reading fromX sees the new
				// value without any further step.
				_members.InstanceFields.SetValue ("fromX.I", this, value);
			}
		}

		[Register ("fromY")]
		public int FromY {
			get {
				return _members.InstanceFields.GetInt32Value ("fromY.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("fromY.I", this, value);
			}
		}

		[Register ("newHolder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder NewHolder {
			get {
				// The field read yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper, which then owns and releases it; a null Java field gives a
				// zero handle and so a null result.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (_members.InstanceFields.GetObjectValue ("newHolder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("newHolder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is deleted even if the store throws; the Java
					// field holds its own reference, so the holder stays reachable from Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("oldHolder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OldHolder {
			get {
				// Same ownership rule as NewHolder: the wrapper takes over the local reference
				// returned by the field read.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (_members.InstanceFields.GetObjectValue ("oldHolder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store and delete sequence as the NewHolder setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("oldHolder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("toX")]
		public int ToX {
			get {
				return _members.InstanceFields.GetInt32Value ("toX.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("toX.I", this, value);
			}
		}

		[Register ("toY")]
		public int ToY {
			get {
				return _members.InstanceFields.GetInt32Value ("toY.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("toY.I", this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class bound to this type; new hides the member of the same name on
		/// the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			// Reports this class's own Java class to the runtime base, rather than the base
			// class's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			// The managed type paired with that Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected ChangeAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", "")]
		public unsafe ChangeAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder oldHolder, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder newHolder, int fromX, int fromY, int toX, int toY) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java created the
			// instance and only its managed peer is being built, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			try {

				// Arguments follow the order of the JNI signature, both holders then fromX, fromY,
				// toX, toY; for example (old, null, 0, 10, 100, 10) gives Java a null newHolder
				// and the coordinate pairs (0, 10) and (100, 10).
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((oldHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldHolder).Handle);
				__args [1] = new JniArgumentValue ((newHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newHolder).Handle);
				__args [2] = new JniArgumentValue (fromX);
				__args [3] = new JniArgumentValue (fromY);
				__args [4] = new JniArgumentValue (toX);
				__args [5] = new JniArgumentValue (toY);
				// The runtime type is passed so creation can take account of a managed subclass of
				// this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, which completes construction
				// on this peer's Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", this, __args);
			} finally {
			// Keeps both holders from being collected while their raw handles are still in use by
			// the JNI calls above.
			GC.KeepAlive (oldHolder);
			GC.KeepAlive (newHolder);
			}
		}

		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				// Calls the Java getter through JNI and takes ownership of the local reference it
				// returns.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvailableViewHolder.()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder item)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item reaches Java as null.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", this, __args);
			} finally {
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Delegate built on the first request to the handler below and reused for every later one.
		/// </summary>
		static Delegate cb_getAvailableViewHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AvailableViewHolder, so the runtime can find it and
		/// bind Java calls of the getter to managed code.
		/// </summary>
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAvailableViewHolder));
			return cb_getAvailableViewHolder;
		}

		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the managed peer for
			// that Java object is looked up and its getter, including any override, runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ChangeAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result returns to Java as a new local reference, or zero when the holder is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.AvailableViewHolder);
		}
#pragma warning restore 0169

		static Delegate cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetClear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			// Created once on first request; later calls return the cached delegate.
			if (cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_));
			return cb_clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		static void n_Clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			// Both references belong to the Java caller, so neither is taken over here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ChangeAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_item, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Clear, so a managed override receives the Java call.
			__this.Clear (item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table for this class's Java fields, constructors and methods, keyed by the
		/// Java class path and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/impl/ChangeAnimationInfo", typeof (ChangeAnimationInfo));
	}
}
