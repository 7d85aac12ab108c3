/*
 * Abstract managed base for the Java item animation record, declaring AvailableViewHolder and
 * Clear for subclasses to implement. Its public constructor creates the Java object through the
 * no-argument Java constructor, while the protected one wraps an existing reference. The static
 * handler and n_ pairs route Java calls of getAvailableViewHolder and clear to the managed
 * override of the peer they arrive on. The internal invoker subclass is concrete, so a Java object
 * of this abstract type can still be wrapped, and it forwards both members back to the Java
 * implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	/// <summary>
	/// Binds to the existing Java class; no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", DoNotGenerateAcw = true)]
	public abstract class ItemAnimationInfo : global::Java.Lang.Object {
		/// <summary>
		/// Declared nullable, so callers must allow for a missing holder.
		/// </summary>
		public abstract global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get;
		}

		/// <summary>
		/// Subclasses supply the body; Java calls to clear reach that body through the handler
		/// named here.
		/// </summary>
		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public abstract void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);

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
			// Reports this class's own Java class to the runtime base.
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
		/// Wraps an existing Java object; subclasses and the invoker pass their reference and
		/// ownership through here.
		/// </summary>
		protected ItemAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ItemAnimationInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java created the
			// instance, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments, so null stands for the argument array; the runtime type lets a managed
			// subclass be created against its own class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance, which completes construction on
			// this peer's Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate built on the first request to the handler below and reused afterwards.
		/// </summary>
		static Delegate cb_getAvailableViewHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AvailableViewHolder so the runtime can bind Java
		/// calls of the getter to managed code.
		/// </summary>
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAvailableViewHolder));
			return cb_getAvailableViewHolder;
		}

		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the call then
			// dispatches to the override of whatever managed type the peer is.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result returns to Java as a new local reference, or zero for null.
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

		static void n_Clear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither reference is taken over, since both belong to the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override of Clear for this peer.
			__this.Clear (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table for this class's Java members, keyed by the Java class path and the
		/// abstract managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", typeof (ItemAnimationInfo));
	}

	/// <summary>
	/// Registered to the same Java class as the abstract type; being concrete and internal, it can
	/// wrap any Java object of that class without exposing a public type.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", DoNotGenerateAcw = true)]
	internal class ItemAnimationInfoInvoker : ItemAnimationInfo {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
		public override JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table rather than the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			// The invoker type, so the runtime sees this class and not the abstract base.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference it is given; the invoker never creates a Java object itself.
		/// </summary>
		public ItemAnimationInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				// InvokeAbstract dispatches to the Java object's own implementation, as this class
				// has no managed body to run; the returned local reference is taken over by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAvailableViewHolder.()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to the Java implementation of clear on the wrapped object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", this, __args);
			} finally {
				// Keeps p0 alive until the JNI call using its raw handle has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A table keyed to the invoker type, separate from the base class's _members, though both
		/// name the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", typeof (ItemAnimationInfoInvoker));
	}
}
