/*
 * Binds a Java abstract view holder for expandable items so that C# code can subclass it or wrap
 * an existing Java instance. Construction either adopts a handle or creates the Java object for
 * the runtime type in two phases. The expand state getter and the expand flag get/set are
 * forwarded to Java by signature. The static handler methods give the runtime lazily cached
 * delegates, so Java calls to those methods reach managed overrides through the n_ entry points.
 * One static peer-members cache serves every lookup, and the invoker class wraps Java instances as
 * this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemViewHolder']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemViewHolder", DoNotGenerateAcw=true)]
	public abstract class AbstractExpandableItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder {

		/// <summary>
		/// Holds the JNI class reference and method IDs; the accessor strings below are looked up
		/// against it and have to match the Java signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemViewHolder", typeof (AbstractExpandableItemViewHolder));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These thresholds send calls from a managed subclass non-virtually to this Java class's
		/// methods, so a base call from an override does not re-enter the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for wrapping a Java object that already exists.
		/// </summary>
		protected AbstractExpandableItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemViewHolder']/constructor[@name='AbstractExpandableItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe AbstractExpandableItemViewHolder (global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle after the zero-handle base call means the peer is already bound, as
			// when Java started the construction, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null itemView is passed as a null Java reference.
				__args [0] = new JniArgumentValue (((object) itemView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// The Java object is allocated for the runtime type and its handle adopted before
				// FinishCreateInstance runs the Java constructor. This order lets callbacks during
				// construction reach a bound peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Prevents itemView from being collected while its raw handle is in use.
				global::System.GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Delegate built on first request and reused; the runtime reaches it through the handler
		/// name in the getter's Register attribute.
		/// </summary>
		static Delegate? cb_getExpandState;
#pragma warning disable 0169
		static Delegate GetGetExpandStateHandler ()
		{
			if (cb_getExpandState == null)
				cb_getExpandState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpandState);
			return cb_getExpandState;
		}

		static IntPtr n_GetExpandState (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference is borrowed, so the peer is fetched with DoNotTransfer. The
			// property result is returned as a new local reference that Java owns.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExpandState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemViewHolder']/method[@name='getExpandState' and count(parameter)=0]"
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.ExpandableItemState? ExpandState {
			[global::Android.Runtime.Register ("getExpandState", "()Lcom/milaro/android/widget/advrecyclerview/expandable/ExpandableItemState;", "GetGetExpandStateHandler")]
			get {
				const string __id = "getExpandState.()Lcom/milaro/android/widget/advrecyclerview/expandable/ExpandableItemState;";
				// The Java local reference is adopted and released by GetObject, and a Java null
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.ExpandableItemState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExpandStateFlags;
#pragma warning disable 0169
		static Delegate GetGetExpandStateFlagsHandler ()
		{
			if (cb_getExpandStateFlags == null)
				cb_getExpandStateFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExpandStateFlags);
			return cb_getExpandStateFlags;
		}

		static int n_GetExpandStateFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property, so an override of ExpandStateFlags also answers Java
			// callers.
			return __this.ExpandStateFlags;
		}
#pragma warning restore 0169

		static Delegate? cb_setExpandStateFlags_I;
#pragma warning disable 0169
		static Delegate GetSetExpandStateFlags_IHandler ()
		{
			if (cb_setExpandStateFlags_I == null)
				cb_setExpandStateFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetExpandStateFlags_I);
			return cb_setExpandStateFlags_I;
		}

		static void n_SetExpandStateFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed setter; without an override, that setter forwards to Java's
			// setExpandStateFlags non-virtually, so the call does not loop.
			__this.ExpandStateFlags = flags;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractExpandableItemViewHolder']/method[@name='getExpandStateFlags' and count(parameter)=0]"
		public virtual unsafe int ExpandStateFlags {
			[global::Android.Runtime.Register ("getExpandStateFlags", "()I", "GetGetExpandStateFlagsHandler")]
			get {
				const string __id = "getExpandStateFlags.()I";
				// Reads the int through the threshold-based dispatch described above.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setExpandStateFlags", "(I)V", "GetSetExpandStateFlags_IHandler")]
			set {
				const string __id = "setExpandStateFlags.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes into a one-element stack-allocated argument array for the void
				// call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}

	/// <summary>
	/// Concrete subclass the runtime uses to wrap a Java instance as this abstract type when no
	/// more specific managed type is known. It supplies only the handle constructor and its own
	/// cache, whose ThresholdType is the invoker type.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemViewHolder", DoNotGenerateAcw=true)]
	internal class AbstractExpandableItemViewHolderInvoker : global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractExpandableItemViewHolder {

		public AbstractExpandableItemViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractExpandableItemViewHolder", typeof (AbstractExpandableItemViewHolderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
