/*
 * Exposes a Java move-animation record to .NET, holding one view holder and four integer
 * coordinates. Each property reads or writes the matching Java instance field through JNI on every
 * access, so the Java object is the only store and no managed copy can drift from it. The public
 * constructor creates the Java object from the holder and coordinates, while the protected one
 * wraps a reference that already exists. AvailableViewHolder and Clear call the Java methods, and
 * the static handler and n_ pairs carry Java calls to those methods back into managed overrides.
 * All lookups go through the shared static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	/// <summary>
	/// Binds to the existing Java class; no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/animator/impl/MoveAnimationInfo", DoNotGenerateAcw = true)]
	public class MoveAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {

		[Register ("fromX")]
		public int FromX {
			get {
				return _members.InstanceFields.GetInt32Value ("fromX.I", this);
			}
			set {
				// Writes straight into the Java field, visible to Java code at once.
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

		[Register ("holder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Holder {
			get {
				// The local reference from the field read is handed to the wrapper by
				// TransferLocalRef; a null field gives a zero handle and a null result.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (_members.InstanceFields.GetObjectValue ("holder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, storing Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("holder.Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, new JniObjectReference (native_value));
				} finally {
					// Deletes the temporary local reference even if the store throws; the field
					// keeps its own reference.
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
		/// Handle of the bound Java class; new hides the base member of the same name.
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected MoveAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", "")]
		public unsafe MoveAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int fromX, int fromY, int toX, int toY) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java already created the object, so only the managed peer is
			// being set up and construction is skipped.
			if (Handle != IntPtr.Zero)
				return;
			try {

				// Arguments follow the JNI signature order, holder then fromX, fromY, toX, toY;
				// for example (h, 5, 0, 5, 40) sends the coordinate pairs (5, 0) and (5, 40).
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (fromX);
				__args [2] = new JniArgumentValue (fromY);
				__args [3] = new JniArgumentValue (toX);
				__args [4] = new JniArgumentValue (toY);
				// The runtime type lets creation take account of a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, which completes construction
				// on this peer's Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", this, __args);
			} finally {
			// Keeps the holder from being collected while its raw handle is in use by the JNI
			// calls.
			GC.KeepAlive (holder);
			}
		}

		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				// Calls the Java getter and takes ownership of the returned local reference.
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
			// DoNotTransfer because the reference belongs to the Java caller; the peer's getter,
			// or its override, then runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.MoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the holder to Java as a new local reference, or zero for null.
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
			// Both references belong to the Java caller and are not taken over.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.MoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_item, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Clear, so an override receives the Java call.
			__this.Clear (item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup table for this class's Java members, keyed by its Java class path and
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/impl/MoveAnimationInfo", typeof (MoveAnimationInfo));
	}
}
