/*
 * Exposes a Java abstract view holder to C# as a managed peer. Construction either wraps an
 * existing Java object or creates a new one through JNI. Each access to the drag state and drag
 * flag members is forwarded to the Java method named in its Register attribute. In the other
 * direction, the static handler methods give the runtime cached delegates, so Java calls reach
 * managed overrides of those members. The constructor, getters and setter all look up Java members
 * through one static peer-members cache, and the invoker class at the end wraps Java instances as
 * this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableItemViewHolder']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableItemViewHolder", DoNotGenerateAcw=true)]
	public abstract class AbstractDraggableItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.IDraggableItemViewHolder {

		/// <summary>
		/// Caches the JNI class reference and method IDs for the Java class. The constructor and
		/// accessors look methods up by the name-and-signature strings they pass, so those strings
		/// have to match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableItemViewHolder", typeof (AbstractDraggableItemViewHolder));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the invoke helpers which type declares these
		/// bindings. When a managed subclass reaches a base member, the call goes non-virtually to
		/// this class's Java method instead of looping back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// this peer takes ownership of the passed reference.
		/// </summary>
		protected AbstractDraggableItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableItemViewHolder']/constructor[@name='AbstractDraggableItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe AbstractDraggableItemViewHolder (global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given a zero handle, so a nonzero Handle here means the runtime
			// already bound this peer to a Java object, and creating a second Java instance has to
			// be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null itemView reaches Java as a null reference instead of being dereferenced.
				__args [0] = new JniArgumentValue (((object) itemView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// Creation runs in two phases. StartCreateInstance allocates the Java object for
				// the runtime type of this, SetHandle adopts its local reference, and only then
				// does FinishCreateInstance run the Java constructor, so callbacks made during
				// that constructor find this peer already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps itemView reachable until the JNI calls return, because the argument buffer
				// holds only its raw handle.
				global::System.GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Created on first request and then reused; the runtime reaches GetGetDragStateHandler
		/// through the third argument of the getter's Register attribute when it registers native
		/// methods for a managed subclass.
		/// </summary>
		static Delegate? cb_getDragState;
#pragma warning disable 0169
		static Delegate GetGetDragStateHandler ()
		{
			if (cb_getDragState == null)
				cb_getDragState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDragState);
			return cb_getDragState;
		}

		/// <summary>
		/// Java calls to getDragState on a managed subclass land here. The existing peer is looked
		/// up without taking ownership of the borrowed reference, the possibly overridden DragState
		/// is read, and a new local reference is returned for Java to own.
		/// </summary>
		static IntPtr n_GetDragState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DragState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableItemViewHolder']/method[@name='getDragState' and count(parameter)=0]"
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggableItemState? DragState {
			[global::Android.Runtime.Register ("getDragState", "()Lcom/milaro/android/widget/advrecyclerview/draggable/DraggableItemState;", "GetGetDragStateHandler")]
			get {
				const string __id = "getDragState.()Lcom/milaro/android/widget/advrecyclerview/draggable/DraggableItemState;";
				// The returned local reference is transferred to the wrapper and released, so a
				// Java null yields a null result.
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
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		/// <summary>
		/// Runs the managed setter; when it is not overridden it forwards the value back to Java's
		/// setDragStateFlags non-virtually, so the call does not loop.
		/// </summary>
		static void n_SetDragStateFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DragStateFlags = flags;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractDraggableItemViewHolder']/method[@name='getDragStateFlags' and count(parameter)=0]"
		public virtual unsafe int DragStateFlags {
			[global::Android.Runtime.Register ("getDragStateFlags", "()I", "GetGetDragStateFlagsHandler")]
			get {
				const string __id = "getDragStateFlags.()I";
				// Reads the int through the same threshold-based dispatch as DragState, with no
				// arguments to marshal.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDragStateFlags", "(I)V", "GetSetDragStateFlags_IHandler")]
			set {
				const string __id = "setDragStateFlags.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The setter packs the int into a one-element stack-allocated argument array for
				// the void Java call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}

	/// <summary>
	/// Concrete subclass that lets the runtime wrap a Java instance as this abstract type when no
	/// more specific managed type is known. It adds only the handle constructor and its own
	/// peer-members cache, whose ThresholdType is the invoker type.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableItemViewHolder", DoNotGenerateAcw=true)]
	internal class AbstractDraggableItemViewHolderInvoker : global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractDraggableItemViewHolder {

		public AbstractDraggableItemViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractDraggableItemViewHolder", typeof (AbstractDraggableItemViewHolderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
