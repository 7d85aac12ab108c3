/*
 * Exposes a Java swipe-manager object to C#: each property and method call is forwarded through
 * JNI, and Java calls are routed back into managed overrides and listeners. One static
 * JniPeerMembers table resolves the Java class and is shared by every forwarding call. Each call
 * passes its arguments in a JniArgumentValue array allocated on the stack, and reference arguments
 * are kept alive with GC.KeepAlive until the call returns. Each Java-visible member has a lazily
 * cached delegate and a static n_ method, so a Java call can reach a managed subclass's override.
 * The nested listener interface has an Invoker that wraps Java-side listeners and an Implementor
 * that turns its two callbacks into the ItemSwipeStarted and ItemSwipeFinished events; both events
 * share one weakly held implementor, installed through OnItemSwipeEventListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {
	/// <summary>
	/// <para>可滑動的 item 視圖管理器。</para>
	/// </summary>
	/// <java-name>com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager</java-name>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager", DoNotGenerateAcw=true)]
	public partial class RecyclerViewSwipeManager : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants {

		/// <summary>
		/// Per-class peer table keyed by the Java class's JNI name. Every encoded
		/// "name.(signature)" lookup below resolves method IDs through it, so the name must match
		/// the Java class exactly or those lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager", typeof (RecyclerViewSwipeManager));
		/// <summary>
		/// Raw handle of the resolved Java class, read through _members. It is declared new because
		/// it hides an inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the base-class JNI plumbing look up this class's
		/// methods for this object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this wrapper's Java class and managed type. The
		/// base class compares them with the object's runtime type to choose between virtual and
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the given JNI reference or only borrows it
		/// (DoNotTransfer).
		/// </summary>
		protected RecyclerViewSwipeManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/constructor[@name='RecyclerViewSwipeManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RecyclerViewSwipeManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when the Java object came first and the runtime is now
			// building its managed peer. Creating another Java instance at that point would bind
			// one wrapper to a second, unrelated object.
			if (Handle != IntPtr.Zero)
				return;

			// The Java class is chosen from GetType(), so a managed subclass gets its own Java
			// peer class. SetHandle must run between StartCreateInstance and FinishCreateInstance
			// so that the finishing step acts on an object already bound to this wrapper, which
			// owns the returned local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached connector delegate, built on the first request and reused afterwards. The runtime
		/// asks for it through GetIsReleasedHandler, the name given in the Register attribute on
		/// IsReleased, when it registers a managed subclass that overrides the property.
		/// </summary>
		static Delegate cb_isReleased;
#pragma warning disable 0169
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReleased);
			return cb_isReleased;
		}

		/// <summary>
		/// Entry point for Java. It finds the managed peer for native__this without taking
		/// ownership of that reference and returns its IsReleased, so a managed override answers
		/// Java's isReleased() call.
		/// </summary>
		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReleased;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='isReleased' and count(parameter)=0]"
		public virtual unsafe bool IsReleased {
			[global::Android.Runtime.Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				// The lookup key is the Java name plus the JNI signature, where Z means boolean.
				// The virtual-invoke helper dispatches virtually only for this exact type. For a
				// managed subclass it calls the Java implementation non-virtually, so
				// base.IsReleased inside an override reaches Java instead of calling the override
				// again.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isReleased.()Z", this, null);
			}
		}

		static Delegate cb_isSwiping;
#pragma warning disable 0169
		static Delegate GetIsSwipingHandler ()
		{
			if (cb_isSwiping == null)
				cb_isSwiping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSwiping);
			return cb_isSwiping;
		}

		static bool n_IsSwiping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_IsReleased: Java's isSwiping() call lands on the managed property, so
			// an override runs instead of the Java body.
			return __this.IsSwiping;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='isSwiping' and count(parameter)=0]"
		public virtual unsafe bool IsSwiping {
			[global::Android.Runtime.Register ("isSwiping", "()Z", "GetIsSwipingHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSwiping.()Z", this, null);
			}
		}

		/// <summary>
		/// Getter connector for the outside-window duration. Java registers getter and setter as
		/// separate methods, so each has its own cached delegate and handler.
		/// </summary>
		static Delegate cb_getMoveToOutsideWindowAnimationDuration;
#pragma warning disable 0169
		static Delegate GetGetMoveToOutsideWindowAnimationDurationHandler ()
		{
			if (cb_getMoveToOutsideWindowAnimationDuration == null)
				cb_getMoveToOutsideWindowAnimationDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMoveToOutsideWindowAnimationDuration);
			return cb_getMoveToOutsideWindowAnimationDuration;
		}

		static long n_GetMoveToOutsideWindowAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MoveToOutsideWindowAnimationDuration;
		}
#pragma warning restore 0169

		static Delegate cb_setMoveToOutsideWindowAnimationDuration_J;
#pragma warning disable 0169
		static Delegate GetSetMoveToOutsideWindowAnimationDuration_JHandler ()
		{
			if (cb_setMoveToOutsideWindowAnimationDuration_J == null)
				cb_setMoveToOutsideWindowAnimationDuration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMoveToOutsideWindowAnimationDuration_J);
			return cb_setMoveToOutsideWindowAnimationDuration_J;
		}

		/// <summary>
		/// The Java long is handed unchanged to the managed setter. No range check is made here, so
		/// zero or negative values reach an override as they are.
		/// </summary>
		static void n_SetMoveToOutsideWindowAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveToOutsideWindowAnimationDuration = duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='getMoveToOutsideWindowAnimationDuration' and count(parameter)=0]"
		public virtual unsafe long MoveToOutsideWindowAnimationDuration {
			[global::Android.Runtime.Register ("getMoveToOutsideWindowAnimationDuration", "()J", "GetGetMoveToOutsideWindowAnimationDurationHandler")]
			get {
				// J in the signature is Java's 64-bit long, the same width as C# long, so
				// durations cross in both directions with no conversion or truncation.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getMoveToOutsideWindowAnimationDuration.()J", this, null);
			}
			[global::Android.Runtime.Register ("setMoveToOutsideWindowAnimationDuration", "(J)V", "GetSetMoveToOutsideWindowAnimationDuration_JHandler")]
			set {
				// One-slot argument array on the stack. Java only reads it during the call, so it
				// needs to live no longer than this statement sequence.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMoveToOutsideWindowAnimationDuration.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Same getter/setter pairing as the outside-window duration. Each accessor carries its own
		/// Register attribute, so the two directions are bound independently.
		/// </summary>
		static Delegate cb_getMoveToSpecifiedPositionAnimationDuration;
#pragma warning disable 0169
		static Delegate GetGetMoveToSpecifiedPositionAnimationDurationHandler ()
		{
			if (cb_getMoveToSpecifiedPositionAnimationDuration == null)
				cb_getMoveToSpecifiedPositionAnimationDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMoveToSpecifiedPositionAnimationDuration);
			return cb_getMoveToSpecifiedPositionAnimationDuration;
		}

		static long n_GetMoveToSpecifiedPositionAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MoveToSpecifiedPositionAnimationDuration;
		}
#pragma warning restore 0169

		static Delegate cb_setMoveToSpecifiedPositionAnimationDuration_J;
#pragma warning disable 0169
		static Delegate GetSetMoveToSpecifiedPositionAnimationDuration_JHandler ()
		{
			if (cb_setMoveToSpecifiedPositionAnimationDuration_J == null)
				cb_setMoveToSpecifiedPositionAnimationDuration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMoveToSpecifiedPositionAnimationDuration_J);
			return cb_setMoveToSpecifiedPositionAnimationDuration_J;
		}

		/// <summary>
		/// Passes Java's duration straight to the managed setter, so a subclass override sees
		/// exactly the value Java supplied.
		/// </summary>
		static void n_SetMoveToSpecifiedPositionAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveToSpecifiedPositionAnimationDuration = duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='getMoveToSpecifiedPositionAnimationDuration' and count(parameter)=0]"
		public virtual unsafe long MoveToSpecifiedPositionAnimationDuration {
			[global::Android.Runtime.Register ("getMoveToSpecifiedPositionAnimationDuration", "()J", "GetGetMoveToSpecifiedPositionAnimationDurationHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getMoveToSpecifiedPositionAnimationDuration.()J", this, null);
			}
			[global::Android.Runtime.Register ("setMoveToSpecifiedPositionAnimationDuration", "(J)V", "GetSetMoveToSpecifiedPositionAnimationDuration_JHandler")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMoveToSpecifiedPositionAnimationDuration.(J)V", this, __args);
			}
		}

		static Delegate cb_getOnItemSwipeEventListener;
#pragma warning disable 0169
		static Delegate GetGetOnItemSwipeEventListenerHandler ()
		{
			if (cb_getOnItemSwipeEventListener == null)
				cb_getOnItemSwipeEventListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnItemSwipeEventListener);
			return cb_getOnItemSwipeEventListener;
		}

		/// <summary>
		/// The wrapped result is converted to a new local JNI reference, which Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_GetOnItemSwipeEventListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnItemSwipeEventListener);
		}
#pragma warning restore 0169

		static Delegate cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_;
#pragma warning disable 0169
		static Delegate GetSetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_Handler ()
		{
			if (cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ == null)
				cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_);
			return cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_;
		}

		static void n_SetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming listener handle is wrapped without taking ownership. If it belongs to a
			// Java object with no managed peer, the interface's Register attribute leads GetObject
			// to build an IOnItemSwipeEventListenerInvoker around it.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSwipeEventListener = listener;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='getOnItemSwipeEventListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener OnItemSwipeEventListener {
			[global::Android.Runtime.Register ("getOnItemSwipeEventListener", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;", "GetGetOnItemSwipeEventListenerHandler")]
			get {
				// TransferLocalRef hands the local reference returned by Java to the resulting
				// wrapper. When the Java getter returns null, the handle is zero and the property
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOnItemSwipeEventListener.()Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning this property directly replaces whatever listener the ItemSwipeStarted and
			// ItemSwipeFinished events installed. The implementor behind those events then gets no
			// further Java callbacks.
			[global::Android.Runtime.Register ("setOnItemSwipeEventListener", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;)V", "GetSetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_Handler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as Java null. A non-null value must derive from
					// Java.Lang.Object, otherwise the cast throws InvalidCastException before any
					// Java call happens.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnItemSwipeEventListener.(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;)V", this, __args);
				} finally {
					// KeepAlive stops the garbage collector from collecting value, and possibly
					// freeing its handle, while the Java call may still be using that handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector pair for the return-to-default duration, wired exactly like the two duration
		/// properties above.
		/// </summary>
		static Delegate cb_getReturnToDefaultPositionAnimationDuration;
#pragma warning disable 0169
		static Delegate GetGetReturnToDefaultPositionAnimationDurationHandler ()
		{
			if (cb_getReturnToDefaultPositionAnimationDuration == null)
				cb_getReturnToDefaultPositionAnimationDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetReturnToDefaultPositionAnimationDuration);
			return cb_getReturnToDefaultPositionAnimationDuration;
		}

		static long n_GetReturnToDefaultPositionAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReturnToDefaultPositionAnimationDuration;
		}
#pragma warning restore 0169

		static Delegate cb_setReturnToDefaultPositionAnimationDuration_J;
#pragma warning disable 0169
		static Delegate GetSetReturnToDefaultPositionAnimationDuration_JHandler ()
		{
			if (cb_setReturnToDefaultPositionAnimationDuration_J == null)
				cb_setReturnToDefaultPositionAnimationDuration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetReturnToDefaultPositionAnimationDuration_J);
			return cb_setReturnToDefaultPositionAnimationDuration_J;
		}

		static void n_SetReturnToDefaultPositionAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReturnToDefaultPositionAnimationDuration = duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='getReturnToDefaultPositionAnimationDuration' and count(parameter)=0]"
		public virtual unsafe long ReturnToDefaultPositionAnimationDuration {
			[global::Android.Runtime.Register ("getReturnToDefaultPositionAnimationDuration", "()J", "GetGetReturnToDefaultPositionAnimationDurationHandler")]
			get {
				// Reads Java's current value on every access. Nothing is cached on the managed
				// side, so a change made from Java is seen at once.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getReturnToDefaultPositionAnimationDuration.()J", this, null);
			}
			[global::Android.Runtime.Register ("setReturnToDefaultPositionAnimationDuration", "(J)V", "GetSetReturnToDefaultPositionAnimationDuration_JHandler")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setReturnToDefaultPositionAnimationDuration.(J)V", this, __args);
			}
		}

		static Delegate cb_getSwipeThresholdDistance;
#pragma warning disable 0169
		static Delegate GetGetSwipeThresholdDistanceHandler ()
		{
			if (cb_getSwipeThresholdDistance == null)
				cb_getSwipeThresholdDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSwipeThresholdDistance);
			return cb_getSwipeThresholdDistance;
		}

		/// <summary>
		/// Java's int return (signature I) comes from the managed SwipeThresholdDistance, so a
		/// subclass can compute the threshold instead of storing it.
		/// </summary>
		static int n_GetSwipeThresholdDistance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwipeThresholdDistance;
		}
#pragma warning restore 0169

		static Delegate cb_setSwipeThresholdDistance_I;
#pragma warning disable 0169
		static Delegate GetSetSwipeThresholdDistance_IHandler ()
		{
			if (cb_setSwipeThresholdDistance_I == null)
				cb_setSwipeThresholdDistance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSwipeThresholdDistance_I);
			return cb_setSwipeThresholdDistance_I;
		}

		/// <summary>
		/// distanceInPixels is the Java parameter name; the value reaches the setter unchanged,
		/// with no unit conversion in this layer.
		/// </summary>
		static void n_SetSwipeThresholdDistance_I (IntPtr jnienv, IntPtr native__this, int distanceInPixels)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwipeThresholdDistance = distanceInPixels;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='getSwipeThresholdDistance' and count(parameter)=0]"
		public virtual unsafe int SwipeThresholdDistance {
			[global::Android.Runtime.Register ("getSwipeThresholdDistance", "()I", "GetGetSwipeThresholdDistanceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwipeThresholdDistance.()I", this, null);
			}
			[global::Android.Runtime.Register ("setSwipeThresholdDistance", "(I)V", "GetSetSwipeThresholdDistance_IHandler")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The 32-bit int maps one-to-one onto Java int, so every C# int value, including
				// negatives, is passed through as is.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSwipeThresholdDistance.(I)V", this, __args);
			}
		}

		static Delegate cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
#pragma warning disable 0169
		static Delegate GetAttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_Handler ()
		{
			if (cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ == null)
				cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_);
			return cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
		}

		static void n_AttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rv)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The RecyclerView wrapper is fetched without ownership. A zero native handle yields
			// null, which is passed to AttachRecyclerView unchanged.
			var rv = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_rv, JniHandleOwnership.DoNotTransfer);
			__this.AttachRecyclerView (rv);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='attachRecyclerView' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView']]"
		[global::Android.Runtime.Register ("attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V", "GetAttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_Handler")]
		public virtual unsafe void AttachRecyclerView (global::AndroidX.RecyclerView.Widget.RecyclerView rv)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rv becomes Java null; whether the Java method accepts that is decided on
				// the Java side. A non-null rv is cast to Java.Lang.Object to read its handle.
				__args [0] = new JniArgumentValue ((rv == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rv).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("attachRecyclerView.(Landroidx/recyclerview/widget/RecyclerView;)V", this, __args);
			} finally {
				// Keeps rv reachable until Java has finished with its handle, even if the caller
				// drops its last reference during the call.
				GC.KeepAlive (rv);
			}
		}

		static Delegate cb_cancelSwipe;
#pragma warning disable 0169
		static Delegate GetCancelSwipeHandler ()
		{
			if (cb_cancelSwipe == null)
				cb_cancelSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelSwipe);
			return cb_cancelSwipe;
		}

		static void n_CancelSwipe (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's cancelSwipe() lands here, so a managed override of CancelSwipe runs when the
			// Java side calls it.
			__this.CancelSwipe ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='cancelSwipe' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelSwipe", "()V", "GetCancelSwipeHandler")]
		public virtual unsafe void CancelSwipe ()
		{
			// No arguments, so a null argument pointer is passed along with the ()V signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelSwipe.()V", this, null);
		}

		static Delegate cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
#pragma warning disable 0169
		static Delegate GetCreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler ()
		{
			if (cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ == null)
				cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_);
			return cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
		}

		static IntPtr n_CreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to whatever adapter the managed method produced. A
			// null result gives Java a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateWrappedAdapter (adapter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='createWrappedAdapter' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Adapter']]"
		[global::Android.Runtime.Register ("createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetCreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter CreateWrappedAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				// __rm is a local reference to Java's return value. Wrapping it with
				// TransferLocalRef makes the returned adapter own that reference, so it must not
				// be deleted separately. The result can be a different object from the adapter
				// passed in.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createWrappedAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The input adapter stays reachable until the Java call returns, because only its
				// raw handle was placed in the argument array.
				GC.KeepAlive (adapter);
			}
		}

		static Delegate cb_performFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetPerformFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_performFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_performFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_PerformFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
			return cb_performFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Both Java arguments come through: the holder is wrapped without ownership, and the int
		/// is passed on as is.
		/// </summary>
		static bool n_PerformFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			return __this.PerformFakeSwipe (holder, result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='performFakeSwipe' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("performFakeSwipe", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z", "GetPerformFakeSwipe_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
		public virtual unsafe bool PerformFakeSwipe (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int result)
		{
			try {
				// Two slots, filled in the same order as the signature: the ViewHolder handle
				// first, then the int. The Java method returns a boolean (Z), which is handed back
				// unchanged.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// result is not checked here; whatever int the caller gives is what the Java
				// method interprets.
				__args [1] = new JniArgumentValue (result);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("performFakeSwipe.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z", this, __args);
			} finally {
				GC.KeepAlive (holder);
			}
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's release() is routed to the managed Release, so a subclass override can add
			// its own cleanup around base.Release().
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// The call goes straight to Java with no arguments. This wrapper's own JNI handle is
			// not disposed by it.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		static Delegate cb_setLongPressTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetLongPressTimeout_IHandler ()
		{
			if (cb_setLongPressTimeout_I == null)
				cb_setLongPressTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLongPressTimeout_I);
			return cb_setLongPressTimeout_I;
		}

		static void n_SetLongPressTimeout_I (IntPtr jnienv, IntPtr native__this, int longPressTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLongPressTimeout (longPressTimeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/method[@name='setLongPressTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLongPressTimeout", "(I)V", "GetSetLongPressTimeout_IHandler")]
		public virtual unsafe void SetLongPressTimeout (int longPressTimeout)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (longPressTimeout);
			// The timeout goes to Java unchanged as a 32-bit int; no validation is done in managed
			// code.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLongPressTimeout.(I)V", this, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/interface[@name='OnItemSwipeEventListener']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener", DoNotGenerateAcw=true)]
		internal class IOnItemSwipeEventListenerInvoker : global::Java.Lang.Object, IOnItemSwipeEventListener {

			/// <summary>
			/// The invoker's own peer table, keyed to the listener interface's JNI name rather than
			/// to the manager class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener", typeof (IOnItemSwipeEventListenerInvoker));

			/// <summary>
			/// Per-instance global reference to the concrete Java class of the wrapped object.
			/// Unlike java_class_ref, which is the interface, it is the class against which the
			/// method IDs below are resolved.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance's concrete class, so threshold checks for this invoker use the
			/// wrapped object's actual Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnItemSwipeEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the existing managed peer for the handle, or a wrapper for it, typed as
				// the listener interface.
				return global::Java.Lang.Object.GetObject<IOnItemSwipeEventListener> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument, so a handle that is not an
			/// instance of the listener interface is rejected with InvalidCastException, naming
			/// both types, before the base constructor runs.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.swipeable.RecyclerViewSwipeManager.OnItemSwipeEventListener"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted once and then zeroed, so a second Dispose does
			/// not delete it again. Base disposal then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnItemSwipeEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, valid only in the current JNI frame. It
				// is promoted to a global one so later callbacks can use it, and the local
				// reference is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector used when a managed class implements the interface: the interface's
			/// Register attribute names this handler and this Invoker type, so Java callbacks on
			/// managed listeners route through here.
			/// </summary>
			static Delegate cb_onItemSwipeFinished_III;
#pragma warning disable 0169
			static Delegate GetOnItemSwipeFinished_IIIHandler ()
			{
				if (cb_onItemSwipeFinished_III == null)
					cb_onItemSwipeFinished_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_OnItemSwipeFinished_III);
				return cb_onItemSwipeFinished_III;
			}

			static void n_OnItemSwipeFinished_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				// Here __this is the managed object implementing the interface, not an invoker, so
				// its own OnItemSwipeFinished runs.
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemSwipeFinished (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on first call. It is resolved against class_ref with
			/// the (III)V signature and reused for every later callback.
			/// </summary>
			IntPtr id_onItemSwipeFinished_III;
			public unsafe void OnItemSwipeFinished (int p0, int p1, int p2)
			{
				if (id_onItemSwipeFinished_III == IntPtr.Zero)
					id_onItemSwipeFinished_III = JNIEnv.GetMethodID (class_ref, "onItemSwipeFinished", "(III)V");
				// Three slots in parameter order; p0, p1 and p2 go to Java unchanged.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
			// CallVoidMethod dispatches virtually on the wrapped object, so the Java object's own
			// implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onItemSwipeFinished_III, __args);
			}

			static Delegate cb_onItemSwipeStarted_I;
#pragma warning disable 0169
			static Delegate GetOnItemSwipeStarted_IHandler ()
			{
				if (cb_onItemSwipeStarted_I == null)
					cb_onItemSwipeStarted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnItemSwipeStarted_I);
				return cb_onItemSwipeStarted_I;
			}

			static void n_OnItemSwipeStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnItemSwipeStarted (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Same lazy method-ID cache as onItemSwipeFinished, this time with the (I)V signature
			/// for the single-argument callback.
			/// </summary>
			IntPtr id_onItemSwipeStarted_I;
			public unsafe void OnItemSwipeStarted (int p0)
			{
				if (id_onItemSwipeStarted_I == IntPtr.Zero)
					id_onItemSwipeStarted_I = JNIEnv.GetMethodID (class_ref, "onItemSwipeStarted", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemSwipeStarted_I, __args);
			}

		}
	}

	public partial class RecyclerViewSwipeManager
	{
		/// <summary>
		/// Event arguments for ItemSwipeFinished. P0, P1 and P2 hold the three callback ints
		/// exactly as received, in the same order.
		/// </summary>
		public class ItemSwipeFinishedEventArgs : global::System.EventArgs
		{
			public ItemSwipeFinishedEventArgs (int p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}


			int p0;

			public int P0 {
				get { return p0; }
			}

			int p1;

			public int P1 {
				get { return p1; }
			}

			int p2;

			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Event arguments for ItemSwipeStarted, holding the callback's single int unchanged.
		/// </summary>
		public class ItemSwipeStartedEventArgs : global::System.EventArgs
		{
			public ItemSwipeStartedEventArgs (int p0)
			{
				this.p0 = p0;
			}


			int p0;

			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java class name, so Java sees a real listener object whose two
		/// methods call back into this class.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager_OnItemSwipeEventListenerImplementor")]
		internal sealed class IOnItemSwipeEventListenerImplementor : global::Java.Lang.Object, IOnItemSwipeEventListener {
			/// <summary>
			/// Object given as the sender of every raised event; the manager passes itself in
			/// through the factory method.
			/// </summary>
			object sender;

			public IOnItemSwipeEventListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager_OnItemSwipeEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Finishing construction of the Java peer has to follow SetHandle, which the base
				// constructor did. sender is stored afterwards and is only read when a callback
				// fires.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Kept as a public field rather than an event so the EventHelper lambdas can add and
			/// remove handlers on it directly.
			/// </summary>
			public EventHandler<ItemSwipeFinishedEventArgs> OnItemSwipeFinishedHandler;
			#pragma warning restore 0649

			public void OnItemSwipeFinished (int p0, int p1, int p2)
			{
				// The delegate is copied first, so a handler removed on another thread between the
				// null check and the call cannot cause a call through null.
				var __h = OnItemSwipeFinishedHandler;
				if (__h != null)
					__h (sender, new ItemSwipeFinishedEventArgs (p0, p1, p2));
			}

			#pragma warning disable 0649
			public EventHandler<ItemSwipeStartedEventArgs> OnItemSwipeStartedHandler;
			#pragma warning restore 0649

			public void OnItemSwipeStarted (int p0)
			{
				var __h = OnItemSwipeStartedHandler;
				if (__h != null)
					__h (sender, new ItemSwipeStartedEventArgs (p0));
			}

			/// <summary>
			/// True only when both handler lists are null. RemoveEventHandler uses it to decide
			/// when to take the listener off the Java object.
			/// </summary>
			internal static bool __IsEmpty (IOnItemSwipeEventListenerImplementor value)
			{
				return value.OnItemSwipeFinishedHandler == null && value.OnItemSwipeStartedHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/interface[@name='OnItemSwipeEventListener']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager/IOnItemSwipeEventListenerInvoker")]
		public interface IOnItemSwipeEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/interface[@name='OnItemSwipeEventListener']/method[@name='onItemSwipeFinished' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("onItemSwipeFinished", "(III)V", "GetOnItemSwipeFinished_IIIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager/IOnItemSwipeEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemSwipeFinished (int p0, int p1, int p2);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']/interface[@name='OnItemSwipeEventListener']/method[@name='onItemSwipeStarted' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onItemSwipeStarted", "(I)V", "GetOnItemSwipeStarted_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager/IOnItemSwipeEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemSwipeStarted (int p0);
		}
	}

	public partial class RecyclerViewSwipeManager
	{
		private global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor __CreateIOnItemSwipeEventListenerImplementor ()
		{
			// Factory handed to EventHelper; passing this makes the manager the sender of every
			// ItemSwipeStarted and ItemSwipeFinished event.
			return new IOnItemSwipeEventListenerImplementor (this);
		}

		/// <summary>
		/// Holds the single implementor shared by both events, but only weakly. Java's reference to
		/// the implementor's peer is what keeps it reachable while it is installed.
		/// </summary>
		WeakReference weak_implementor___SetOnItemSwipeEventListener;

		public event EventHandler<ItemSwipeFinishedEventArgs> ItemSwipeFinished
		{
			add
			{
				// Trace: the first add to ItemSwipeFinished, with no live implementor, creates
				// one, assigns it to OnItemSwipeEventListener and then attaches the handler. A
				// later add to ItemSwipeStarted finds the same implementor through the weak
				// reference and only attaches its handler, so Java sees one listener serving both
				// events.
				global::Java.Interop.EventHelper.AddEventHandler<Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener, RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor>(
						ref weak_implementor___SetOnItemSwipeEventListener,
						__CreateIOnItemSwipeEventListenerImplementor,
						__v => OnItemSwipeEventListener = __v,
						__h => __h.OnItemSwipeFinishedHandler += value);
			}

			remove
			{
				// Detaches the handler. Once __IsEmpty reports both handler lists empty,
				// OnItemSwipeEventListener is set to null and the weak reference is cleared, so
				// the next add builds a fresh implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener, RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor>(
						ref weak_implementor___SetOnItemSwipeEventListener,
						RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor.__IsEmpty,
						__v => OnItemSwipeEventListener = null,
						__h => __h.OnItemSwipeFinishedHandler -= value);
			}
		}
		public event EventHandler<ItemSwipeStartedEventArgs> ItemSwipeStarted
		{
			add
			{
				global::Java.Interop.EventHelper.AddEventHandler<Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener, RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor>(
						ref weak_implementor___SetOnItemSwipeEventListener,
						__CreateIOnItemSwipeEventListenerImplementor,
						__v => OnItemSwipeEventListener = __v,
						__h => __h.OnItemSwipeStartedHandler += value);
			}

			remove
			{
				// Because the implementor is shared, removing every ItemSwipeStarted handler
				// leaves the Java listener installed while any ItemSwipeFinished handler remains.
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener, RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor>(
						ref weak_implementor___SetOnItemSwipeEventListener,
						RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor.__IsEmpty,
						__v => OnItemSwipeEventListener = null,
						__h => __h.OnItemSwipeStartedHandler -= value);
			}
		}
	}
}
