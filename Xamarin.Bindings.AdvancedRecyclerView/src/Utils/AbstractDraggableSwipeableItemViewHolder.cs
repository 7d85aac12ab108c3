/*
 * Binds a Java abstract view holder that sits under the swipeable view holder binding, so one peer
 * carries both the swipe members it inherits and the drag state and drag flag members declared
 * here. Managed reads and writes of the drag members are forwarded to Java by method signature.
 * Java calls to those methods on a managed subclass come back through lazily created delegates to
 * the n_ entry points, which read or write the managed properties. All lookups share one static
 * peer-members cache keyed to this Java class. The invoker class wraps Java instances as this
 * abstract type and supplies the swipeable container view by calling Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableSwipeableItemViewHolder']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableSwipeableItemViewHolder", DoNotGenerateAcw=true)]
	public abstract class AbstractDraggableSwipeableItemViewHolder : global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.IDraggableItemViewHolder {

		/// <summary>
		/// Peer-members cache for this Java class only. The inherited swipe members use the base
		/// class's own cache, while the drag members here resolve against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableSwipeableItemViewHolder", typeof (AbstractDraggableSwipeableItemViewHolder));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides make calls from managed subclasses into the drag members dispatch
		/// non-virtually to this Java class's implementation rather than back into the managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer now owns the incoming
		/// reference.
		/// </summary>
		protected AbstractDraggableSwipeableItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableSwipeableItemViewHolder']/constructor[@name='AbstractDraggableSwipeableItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe AbstractDraggableSwipeableItemViewHolder (global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the runtime is building this peer for an existing Java
			// object, so no new Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null itemView becomes a null Java reference.
				__args [0] = new JniArgumentValue (((object) itemView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// The Java object is allocated for the runtime type of this, and the handle is
				// stored before FinishCreateInstance runs the Java constructor. This way any
				// callback from that constructor finds the peer bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Holds itemView alive until the Java side has used its handle.
				global::System.GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Cached delegate for the getDragState entry point; it is built at most once per field
		/// unless two threads race on the null check, in which case the later assignment wins
		/// harmlessly.
		/// </summary>
		static Delegate? cb_getDragState;
#pragma warning disable 0169
		static Delegate GetGetDragStateHandler ()
		{
			if (cb_getDragState == null)
				cb_getDragState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDragState);
			return cb_getDragState;
		}

		static IntPtr n_GetDragState (IntPtr jnienv, IntPtr native__this)
		{
			// The this reference is borrowed from the Java caller, hence DoNotTransfer. The result
			// goes back as a fresh local reference that Java then owns.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DragState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableSwipeableItemViewHolder']/method[@name='getDragState' and count(parameter)=0]"
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggableItemState? DragState {
			[global::Android.Runtime.Register ("getDragState", "()Lcom/milaro/android/widget/advrecyclerview/draggable/DraggableItemState;", "GetGetDragStateHandler")]
			get {
				const string __id = "getDragState.()Lcom/milaro/android/widget/advrecyclerview/draggable/DraggableItemState;";
				// The local reference from Java is handed to GetObject with TransferLocalRef,
				// which releases it; a Java null gives a null state.
				return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggableItemState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDragStateFlags;
#pragma warning disable 0169
		static Delegate GetGetDragStateFlagsHandler ()
		{
			if (cb_getDragStateFlags == null)
				cb_getDragStateFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDragStateFlags);
			return cb_getDragStateFlags;
		}

		static int n_GetDragStateFlags (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed property value so an override of DragStateFlags answers Java
			// callers too.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DragStateFlags;
		}
#pragma warning restore 0169

		static Delegate? cb_setDragStateFlags_I;
#pragma warning disable 0169
		static Delegate GetSetDragStateFlags_IHandler ()
		{
			if (cb_setDragStateFlags_I == null)
				cb_setDragStateFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDragStateFlags_I);
			return cb_setDragStateFlags_I;
		}

		static void n_SetDragStateFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			// A Java setter call runs the managed setter, which without an override forwards to
			// Java non-virtually instead of recursing.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DragStateFlags = flags;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableSwipeableItemViewHolder']/method[@name='getDragStateFlags' and count(parameter)=0]"
		public virtual unsafe int DragStateFlags {
			[global::Android.Runtime.Register ("getDragStateFlags", "()I", "GetGetDragStateFlagsHandler")]
			get {
				const string __id = "getDragStateFlags.()I";
				// Reads the flags through the threshold-based dispatch.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDragStateFlags", "(I)V", "GetSetDragStateFlags_IHandler")]
			set {
				const string __id = "setDragStateFlags.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is marshalled in a one-element stack-allocated argument array.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableSwipeableItemViewHolder", DoNotGenerateAcw=true)]
	internal class AbstractDraggableSwipeableItemViewHolderInvoker : global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableSwipeableItemViewHolder {

		public AbstractDraggableSwipeableItemViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The invoker keeps its own cache so that its ThresholdType is the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableSwipeableItemViewHolder", typeof (AbstractDraggableSwipeableItemViewHolderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableSwipeableItemViewHolder']/method[@name='getSwipeableContainerView' and count(parameter)=0]"
		public override unsafe global::Android.Views.View SwipeableContainerView {
			[global::Android.Runtime.Register ("getSwipeableContainerView", "()Landroid/view/View;", "GetGetSwipeableContainerViewHandler")]
			get {
				const string __id = "getSwipeableContainerView.()Landroid/view/View;";
				// InvokeAbstractObjectMethod always dispatches virtually, so the call reaches
				// whichever Java subclass implements getSwipeableContainerView. The local
				// reference is transferred to the returned View wrapper, and the result is
				// asserted non-null with no runtime check.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
