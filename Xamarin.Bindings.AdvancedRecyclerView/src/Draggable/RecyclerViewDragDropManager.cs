/*
 * Exposes a Java drag-and-drop manager for list views to managed code through JNI. Each managed
 * property or method packs its arguments, calls the Java member named by its name-and-signature id
 * through one shared static peer-member table, and wraps any returned Java reference as a managed
 * object. For each such member, a cached connector delegate and a static n_ callback carry calls
 * the other way, so Java reaches a managed subclass that overrides a virtual member. Drag events
 * come in from Java through a single listener slot. The four C# events share one implementor,
 * installed through the OnItemDragEventListener setter and held only weakly, which turns each
 * callback into an EventArgs object raised with the manager as sender. Nested invoker classes wrap
 * Java listener and move-mode objects that have no managed implementation, and they resolve method
 * ids on the object's own runtime class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable {
	[global::Android.Runtime.RegisterAttribute ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager", DoNotGenerateAcw = true)]
	public partial class RecyclerViewDragDropManager : global::Java.Lang.Object, IDraggableItemConstants {
		/// <summary>
		/// Move-mode value 0. These are plain int constants, and the ItemMoveMode setter passes any
		/// int to Java without comparing it against them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ITEM_MOVE_MODE_DEFAULT")]
		public const int ItemMoveModeDefault = (int)0;

		/// <summary>
		/// Move-mode value 1, the only other named mode besides 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ITEM_MOVE_MODE_SWAP")]
		public const int ItemMoveModeSwap = (int)1;

		/// <summary>
		/// Shared by every instance. It ties this managed type to its Java class and caches the
		/// method and field ids looked up from the name-and-signature strings below. Every Invoke
		/// call and both static field reads go through it, so the class name here must match the
		/// one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager", typeof (RecyclerViewDragDropManager));

		/// <summary>
		/// Read on each access, with no managed cache. GetObjectValue returns a fresh local
		/// reference to the Java static field, and TransferLocalRef hands that reference to the
		/// wrapper so it is released once wrapped. A field holding null comes back as a zero
		/// handle, and the property then yields null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR")]
		public static global::Android.Views.Animations.IInterpolator DefaultItemSettleBackIntoPlaceAnimationInterpolator {
			get {
				const string __id = "DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR.Landroid/view/animation/Interpolator;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same read-and-wrap pattern as the settle-back interpolator above. Because nothing is
		/// stored on the managed side, each read goes back to Java for the field's current value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR")]
		public static global::Android.Views.Animations.IInterpolator DefaultSwapTargetTransitionInterpolator {
			get {
				const string __id = "DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR.Landroid/view/animation/Interpolator;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved. It is taken from the same peer
		/// type that the Invoke calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object machinery find this type's peer-member table, so
		/// members it resolves are looked up against this Java class.
		/// </summary>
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
		/// Used by the runtime to wrap a Java object that already exists. The transfer flag says
		/// whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected RecyclerViewDragDropManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe RecyclerViewDragDropManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java object is already attached to this wrapper. Creating
			// another would leave two Java objects for one wrapper, so the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object using this object's runtime type, so a
			// managed subclass gets an instance of its Java counterpart rather than of the base
			// class. No constructor arguments are passed, matching the ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor.
			// That constructor may call overridden members back, and those callbacks find this
			// wrapper by its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached connector delegate, built once on first request and then reused.
		/// </summary>
		static Delegate cb_isCheckCanDropEnabled;
		/// <summary>
		/// Named in the getter's Register attribute. The runtime asks for it when registering a
		/// managed subclass, so that Java's isCheckCanDropEnabled is routed to
		/// n_IsCheckCanDropEnabled. Every Get...Handler below follows this same lazy
		/// create-and-cache pattern.
		/// </summary>
		static Delegate GetIsCheckCanDropEnabledHandler ()
		{
			if (cb_isCheckCanDropEnabled == null)
				cb_isCheckCanDropEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCheckCanDropEnabled));
			return cb_isCheckCanDropEnabled;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed wrapper for the calling Java object
		/// without taking ownership of the reference JNI passed in, then reads the virtual
		/// property, so a subclass override supplies the value Java sees.
		/// </summary>
		static bool n_IsCheckCanDropEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckCanDropEnabled;
		}

		static Delegate cb_setCheckCanDropEnabled_Z;
		static Delegate GetSetCheckCanDropEnabled_ZHandler ()
		{
			if (cb_setCheckCanDropEnabled_Z == null)
				cb_setCheckCanDropEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCheckCanDropEnabled_Z));
			return cb_setCheckCanDropEnabled_Z;
		}

		/// <summary>
		/// Setter counterpart of the callback above. The JNI boolean arrives already converted by
		/// the marshal delegate and is assigned through the virtual property, so any override
		/// receives it.
		/// </summary>
		static void n_SetCheckCanDropEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckCanDropEnabled = enabled;
		}

		/// <summary>
		/// Neither accessor stores the flag on the managed side. Java holds the only copy, and each
		/// read is a JNI call.
		/// </summary>
		public virtual unsafe bool CheckCanDropEnabled {
			[global::Android.Runtime.RegisterAttribute ("isCheckCanDropEnabled", "()Z", "GetIsCheckCanDropEnabledHandler")]
			get {
				const string __id = "isCheckCanDropEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setCheckCanDropEnabled", "(Z)V", "GetSetCheckCanDropEnabled_ZHandler")]
			set {
				const string __id = "setCheckCanDropEnabled.(Z)V";
				// A single argument slot on the stack; the call allocates nothing on the heap, and
				// the slot is gone when the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDragEdgeScrollSpeed;
		static Delegate GetGetDragEdgeScrollSpeedHandler ()
		{
			if (cb_getDragEdgeScrollSpeed == null)
				cb_getDragEdgeScrollSpeed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDragEdgeScrollSpeed));
			return cb_getDragEdgeScrollSpeed;
		}

		/// <summary>
		/// Returns the managed property value to Java as a plain float; no conversion or ownership
		/// is involved for primitives.
		/// </summary>
		static float n_GetDragEdgeScrollSpeed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DragEdgeScrollSpeed;
		}

		static Delegate cb_setDragEdgeScrollSpeed_F;
		static Delegate GetSetDragEdgeScrollSpeed_FHandler ()
		{
			if (cb_setDragEdgeScrollSpeed_F == null)
				cb_setDragEdgeScrollSpeed_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetDragEdgeScrollSpeed_F));
			return cb_setDragEdgeScrollSpeed_F;
		}

		static void n_SetDragEdgeScrollSpeed_F (IntPtr jnienv, IntPtr native__this, float speed)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DragEdgeScrollSpeed = speed;
		}

		/// <summary>
		/// The float passes straight through in both directions, and no range is checked on the
		/// managed side. For example, a negative speed is sent to Java as given.
		/// </summary>
		public virtual unsafe float DragEdgeScrollSpeed {
			[global::Android.Runtime.RegisterAttribute ("getDragEdgeScrollSpeed", "()F", "GetGetDragEdgeScrollSpeedHandler")]
			get {
				const string __id = "getDragEdgeScrollSpeed.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setDragEdgeScrollSpeed", "(F)V", "GetSetDragEdgeScrollSpeed_FHandler")]
			set {
				const string __id = "setDragEdgeScrollSpeed.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDragStartItemAlphaAnimationInterpolator;
		static Delegate GetGetDragStartItemAlphaAnimationInterpolatorHandler ()
		{
			if (cb_getDragStartItemAlphaAnimationInterpolator == null)
				cb_getDragStartItemAlphaAnimationInterpolator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDragStartItemAlphaAnimationInterpolator));
			return cb_getDragStartItemAlphaAnimationInterpolator;
		}

		/// <summary>
		/// Hands Java a new local JNI reference for the interpolator, owned by the JNI caller. A
		/// null managed value becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetDragStartItemAlphaAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragStartItemAlphaAnimationInterpolator);
		}

		static Delegate cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_;
		static Delegate GetSetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_));
			return cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Called when Java sets the interpolator on a managed subclass instance.
		/// </summary>
		static void n_SetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolator)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming interpolator handle is wrapped with DoNotTransfer because JNI owns that
			// local reference and frees it when this callback returns. If the Java object already
			// has a managed peer, that peer is returned rather than a new wrapper.
			var interpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemAlphaAnimationInterpolator = interpolator;
		}

		/// <summary>
		/// The getter wraps the returned local reference with TransferLocalRef, so the wrapper
		/// releases it. The setter maps null to a zero handle, so Java receives null rather than an
		/// error from this side.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator DragStartItemAlphaAnimationInterpolator {
			[global::Android.Runtime.RegisterAttribute ("getDragStartItemAlphaAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetDragStartItemAlphaAnimationInterpolatorHandler")]
			get {
				const string __id = "getDragStartItemAlphaAnimationInterpolator.()Landroid/view/animation/Interpolator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setDragStartItemAlphaAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				const string __id = "setDragStartItemAlphaAnimationInterpolator.(Landroid/view/animation/Interpolator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the raw handle crosses into Java. Apart from the KeepAlive below,
					// nothing in this frame keeps the managed wrapper reachable during the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive until the Java call has returned. If it were
					// collected and finalized mid-call, the handle passed above could be released
					// while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getDragStartItemAnimationDuration;
		static Delegate GetGetDragStartItemAnimationDurationHandler ()
		{
			if (cb_getDragStartItemAnimationDuration == null)
				cb_getDragStartItemAnimationDuration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDragStartItemAnimationDuration));
			return cb_getDragStartItemAnimationDuration;
		}

		/// <summary>
		/// Returns the int duration from the managed property, so an override's value is what Java
		/// receives.
		/// </summary>
		static int n_GetDragStartItemAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DragStartItemAnimationDuration;
		}

		static Delegate cb_setDragStartItemAnimationDuration_I;
		static Delegate GetSetDragStartItemAnimationDuration_IHandler ()
		{
			if (cb_setDragStartItemAnimationDuration_I == null)
				cb_setDragStartItemAnimationDuration_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetDragStartItemAnimationDuration_I));
			return cb_setDragStartItemAnimationDuration_I;
		}

		static void n_SetDragStartItemAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemAnimationDuration = duration;
		}

		/// <summary>
		/// The int duration passes through unchanged; managed code checks neither its sign nor its
		/// unit.
		/// </summary>
		public virtual unsafe int DragStartItemAnimationDuration {
			[global::Android.Runtime.RegisterAttribute ("getDragStartItemAnimationDuration", "()I", "GetGetDragStartItemAnimationDurationHandler")]
			get {
				const string __id = "getDragStartItemAnimationDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setDragStartItemAnimationDuration", "(I)V", "GetSetDragStartItemAnimationDuration_IHandler")]
			set {
				const string __id = "setDragStartItemAnimationDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDragStartItemRotationAnimationInterpolator;
		static Delegate GetGetDragStartItemRotationAnimationInterpolatorHandler ()
		{
			if (cb_getDragStartItemRotationAnimationInterpolator == null)
				cb_getDragStartItemRotationAnimationInterpolator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDragStartItemRotationAnimationInterpolator));
			return cb_getDragStartItemRotationAnimationInterpolator;
		}

		/// <summary>
		/// Same local-reference return as the alpha interpolator callback; a null rotation
		/// interpolator goes back to Java as a zero handle.
		/// </summary>
		static IntPtr n_GetDragStartItemRotationAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragStartItemRotationAnimationInterpolator);
		}

		static Delegate cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_;
		static Delegate GetSetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_));
			return cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Incoming reference is not owned here (DoNotTransfer); the wrapped interpolator is
		/// assigned through the virtual property so an override sees it.
		/// </summary>
		static void n_SetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolator)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var interpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemRotationAnimationInterpolator = interpolator;
		}

		/// <summary>
		/// Mirrors the alpha interpolator property, but calls the rotation getter and setter ids.
		/// The setter keeps the value alive across the call with KeepAlive.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator DragStartItemRotationAnimationInterpolator {
			[global::Android.Runtime.RegisterAttribute ("getDragStartItemRotationAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetDragStartItemRotationAnimationInterpolatorHandler")]
			get {
				const string __id = "getDragStartItemRotationAnimationInterpolator.()Landroid/view/animation/Interpolator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setDragStartItemRotationAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				const string __id = "setDragStartItemRotationAnimationInterpolator.(Landroid/view/animation/Interpolator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle; any non-null value must be a Java-backed object,
					// because the cast to Java.Lang.Object is needed to reach its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getDragStartItemScaleAnimationInterpolator;
		static Delegate GetGetDragStartItemScaleAnimationInterpolatorHandler ()
		{
			if (cb_getDragStartItemScaleAnimationInterpolator == null)
				cb_getDragStartItemScaleAnimationInterpolator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDragStartItemScaleAnimationInterpolator));
			return cb_getDragStartItemScaleAnimationInterpolator;
		}

		/// <summary>
		/// Scale counterpart of the two interpolator callbacks above, returning a caller-owned
		/// local reference.
		/// </summary>
		static IntPtr n_GetDragStartItemScaleAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragStartItemScaleAnimationInterpolator);
		}

		static Delegate cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_;
		static Delegate GetSetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_));
			return cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		static void n_SetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolator)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var interpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemScaleAnimationInterpolator = interpolator;
		}

		/// <summary>
		/// Third of the drag-start interpolator properties. It differs from the alpha and rotation
		/// ones only in the Java ids it invokes.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator DragStartItemScaleAnimationInterpolator {
			[global::Android.Runtime.RegisterAttribute ("getDragStartItemScaleAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetDragStartItemScaleAnimationInterpolatorHandler")]
			get {
				const string __id = "getDragStartItemScaleAnimationInterpolator.()Landroid/view/animation/Interpolator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setDragStartItemScaleAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				const string __id = "setDragStartItemScaleAnimationInterpolator.(Landroid/view/animation/Interpolator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Ends the value's guaranteed lifetime only after Java has returned, whether
					// the call succeeded or threw.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getDraggingItemAlpha;
		static Delegate GetGetDraggingItemAlphaHandler ()
		{
			if (cb_getDraggingItemAlpha == null)
				cb_getDraggingItemAlpha = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDraggingItemAlpha));
			return cb_getDraggingItemAlpha;
		}

		/// <summary>
		/// Float read handed back to Java from the managed property.
		/// </summary>
		static float n_GetDraggingItemAlpha (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DraggingItemAlpha;
		}

		static Delegate cb_setDraggingItemAlpha_F;
		static Delegate GetSetDraggingItemAlpha_FHandler ()
		{
			if (cb_setDraggingItemAlpha_F == null)
				cb_setDraggingItemAlpha_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetDraggingItemAlpha_F));
			return cb_setDraggingItemAlpha_F;
		}

		static void n_SetDraggingItemAlpha_F (IntPtr jnienv, IntPtr native__this, float alpha)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DraggingItemAlpha = alpha;
		}

		/// <summary>
		/// Plain float in both directions with no clamping on this side. For example, setting 1.5
		/// sends 1.5 to setDraggingItemAlpha.
		/// </summary>
		public virtual unsafe float DraggingItemAlpha {
			[global::Android.Runtime.RegisterAttribute ("getDraggingItemAlpha", "()F", "GetGetDraggingItemAlphaHandler")]
			get {
				const string __id = "getDraggingItemAlpha.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setDraggingItemAlpha", "(F)V", "GetSetDraggingItemAlpha_FHandler")]
			set {
				const string __id = "setDraggingItemAlpha.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDraggingItemRotation;
		static Delegate GetGetDraggingItemRotationHandler ()
		{
			if (cb_getDraggingItemRotation == null)
				cb_getDraggingItemRotation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDraggingItemRotation));
			return cb_getDraggingItemRotation;
		}

		/// <summary>
		/// Same pattern as the alpha callback; Java reads the rotation through the virtual
		/// property.
		/// </summary>
		static float n_GetDraggingItemRotation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DraggingItemRotation;
		}

		static Delegate cb_setDraggingItemRotation_F;
		static Delegate GetSetDraggingItemRotation_FHandler ()
		{
			if (cb_setDraggingItemRotation_F == null)
				cb_setDraggingItemRotation_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetDraggingItemRotation_F));
			return cb_setDraggingItemRotation_F;
		}

		static void n_SetDraggingItemRotation_F (IntPtr jnienv, IntPtr native__this, float rotation)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DraggingItemRotation = rotation;
		}

		/// <summary>
		/// Float rotation passed through unchanged; the unit is whatever the Java setter expects,
		/// since nothing here converts it.
		/// </summary>
		public virtual unsafe float DraggingItemRotation {
			[global::Android.Runtime.RegisterAttribute ("getDraggingItemRotation", "()F", "GetGetDraggingItemRotationHandler")]
			get {
				const string __id = "getDraggingItemRotation.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setDraggingItemRotation", "(F)V", "GetSetDraggingItemRotation_FHandler")]
			set {
				const string __id = "setDraggingItemRotation.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDraggingItemScale;
		static Delegate GetGetDraggingItemScaleHandler ()
		{
			if (cb_getDraggingItemScale == null)
				cb_getDraggingItemScale = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDraggingItemScale));
			return cb_getDraggingItemScale;
		}

		/// <summary>
		/// Returns the managed scale value so an override can supply it.
		/// </summary>
		static float n_GetDraggingItemScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DraggingItemScale;
		}

		static Delegate cb_setDraggingItemScale_F;
		static Delegate GetSetDraggingItemScale_FHandler ()
		{
			if (cb_setDraggingItemScale_F == null)
				cb_setDraggingItemScale_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetDraggingItemScale_F));
			return cb_setDraggingItemScale_F;
		}

		static void n_SetDraggingItemScale_F (IntPtr jnienv, IntPtr native__this, float scale)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DraggingItemScale = scale;
		}

		/// <summary>
		/// Float scale passed straight to Java; zero or negative values are not filtered here.
		/// </summary>
		public virtual unsafe float DraggingItemScale {
			[global::Android.Runtime.RegisterAttribute ("getDraggingItemScale", "()F", "GetGetDraggingItemScaleHandler")]
			get {
				const string __id = "getDraggingItemScale.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setDraggingItemScale", "(F)V", "GetSetDraggingItemScale_FHandler")]
			set {
				const string __id = "setDraggingItemScale.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isDragging;
		static Delegate GetIsDraggingHandler ()
		{
			if (cb_isDragging == null)
				cb_isDragging = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsDragging));
			return cb_isDragging;
		}

		/// <summary>
		/// Lets Java query the dragging state through a managed override, if a subclass provides
		/// one.
		/// </summary>
		static bool n_IsDragging (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDragging;
		}

		/// <summary>
		/// Only a getter is bound, and nothing here caches the answer, so each read asks Java for
		/// the current state.
		/// </summary>
		public virtual unsafe bool IsDragging {
			[global::Android.Runtime.RegisterAttribute ("isDragging", "()Z", "GetIsDraggingHandler")]
			get {
				const string __id = "isDragging.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isInitiateOnLongPressEnabled;
		static Delegate GetIsInitiateOnLongPressEnabledHandler ()
		{
			if (cb_isInitiateOnLongPressEnabled == null)
				cb_isInitiateOnLongPressEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInitiateOnLongPressEnabled));
			return cb_isInitiateOnLongPressEnabled;
		}

		/// <summary>
		/// Connector target for the long-press getter; it reads the virtual property.
		/// </summary>
		static bool n_IsInitiateOnLongPressEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitiateOnLongPressEnabled;
		}

		/// <summary>
		/// Read side of the flag that SetInitiateOnLongPress writes. The getter is a property and
		/// the setter a separate method, so reading and writing go through different members.
		/// </summary>
		public virtual unsafe bool IsInitiateOnLongPressEnabled {
			[global::Android.Runtime.RegisterAttribute ("isInitiateOnLongPressEnabled", "()Z", "GetIsInitiateOnLongPressEnabledHandler")]
			get {
				const string __id = "isInitiateOnLongPressEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isInitiateOnMoveEnabled;
		static Delegate GetIsInitiateOnMoveEnabledHandler ()
		{
			if (cb_isInitiateOnMoveEnabled == null)
				cb_isInitiateOnMoveEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInitiateOnMoveEnabled));
			return cb_isInitiateOnMoveEnabled;
		}

		static bool n_IsInitiateOnMoveEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitiateOnMoveEnabled;
		}

		/// <summary>
		/// Pairs with SetInitiateOnMove. As with the long-press flag, there is no property setter,
		/// only the method.
		/// </summary>
		public virtual unsafe bool IsInitiateOnMoveEnabled {
			[global::Android.Runtime.RegisterAttribute ("isInitiateOnMoveEnabled", "()Z", "GetIsInitiateOnMoveEnabledHandler")]
			get {
				const string __id = "isInitiateOnMoveEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isInitiateOnTouchEnabled;
		static Delegate GetIsInitiateOnTouchEnabledHandler ()
		{
			if (cb_isInitiateOnTouchEnabled == null)
				cb_isInitiateOnTouchEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsInitiateOnTouchEnabled));
			return cb_isInitiateOnTouchEnabled;
		}

		static bool n_IsInitiateOnTouchEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitiateOnTouchEnabled;
		}

		/// <summary>
		/// Pairs with SetInitiateOnTouch. Each read is a fresh JNI call.
		/// </summary>
		public virtual unsafe bool IsInitiateOnTouchEnabled {
			[global::Android.Runtime.RegisterAttribute ("isInitiateOnTouchEnabled", "()Z", "GetIsInitiateOnTouchEnabledHandler")]
			get {
				const string __id = "isInitiateOnTouchEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isReleased;
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsReleased));
			return cb_isReleased;
		}

		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}

		/// <summary>
		/// Read-only. Calling Release is the bound member whose name matches this state, but
		/// nothing on the managed side links them, and the value always comes from Java.
		/// </summary>
		public virtual unsafe bool IsReleased {
			[global::Android.Runtime.RegisterAttribute ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				const string __id = "isReleased.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getItemMoveMode;
		static Delegate GetGetItemMoveModeHandler ()
		{
			if (cb_getItemMoveMode == null)
				cb_getItemMoveMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetItemMoveMode));
			return cb_getItemMoveMode;
		}

		static int n_GetItemMoveMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int mode from the managed property to Java, unvalidated.
			return __this.ItemMoveMode;
		}

		static Delegate cb_setItemMoveMode_I;
		static Delegate GetSetItemMoveMode_IHandler ()
		{
			if (cb_setItemMoveMode_I == null)
				cb_setItemMoveMode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetItemMoveMode_I));
			return cb_setItemMoveMode_I;
		}

		static void n_SetItemMoveMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ItemMoveMode = mode;
		}

		/// <summary>
		/// The constants above give 0 for default and 1 for swap. The property is a plain int, so
		/// setting 1 sends 1 to setItemMoveMode, and any other int passes through just the same.
		/// </summary>
		public virtual unsafe int ItemMoveMode {
			[global::Android.Runtime.RegisterAttribute ("getItemMoveMode", "()I", "GetGetItemMoveModeHandler")]
			get {
				const string __id = "getItemMoveMode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setItemMoveMode", "(I)V", "GetSetItemMoveMode_IHandler")]
			set {
				const string __id = "setItemMoveMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getItemSettleBackIntoPlaceAnimationDuration;
		static Delegate GetGetItemSettleBackIntoPlaceAnimationDurationHandler ()
		{
			if (cb_getItemSettleBackIntoPlaceAnimationDuration == null)
				cb_getItemSettleBackIntoPlaceAnimationDuration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetItemSettleBackIntoPlaceAnimationDuration));
			return cb_getItemSettleBackIntoPlaceAnimationDuration;
		}

		static int n_GetItemSettleBackIntoPlaceAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Duration read for Java through the virtual property.
			return __this.ItemSettleBackIntoPlaceAnimationDuration;
		}

		static Delegate cb_setItemSettleBackIntoPlaceAnimationDuration_I;
		static Delegate GetSetItemSettleBackIntoPlaceAnimationDuration_IHandler ()
		{
			if (cb_setItemSettleBackIntoPlaceAnimationDuration_I == null)
				cb_setItemSettleBackIntoPlaceAnimationDuration_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetItemSettleBackIntoPlaceAnimationDuration_I));
			return cb_setItemSettleBackIntoPlaceAnimationDuration_I;
		}

		static void n_SetItemSettleBackIntoPlaceAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ItemSettleBackIntoPlaceAnimationDuration = duration;
		}

		/// <summary>
		/// Int duration for the settle-back animation, passed through unchanged in both directions.
		/// </summary>
		public virtual unsafe int ItemSettleBackIntoPlaceAnimationDuration {
			[global::Android.Runtime.RegisterAttribute ("getItemSettleBackIntoPlaceAnimationDuration", "()I", "GetGetItemSettleBackIntoPlaceAnimationDurationHandler")]
			get {
				const string __id = "getItemSettleBackIntoPlaceAnimationDuration.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setItemSettleBackIntoPlaceAnimationDuration", "(I)V", "GetSetItemSettleBackIntoPlaceAnimationDuration_IHandler")]
			set {
				const string __id = "setItemSettleBackIntoPlaceAnimationDuration.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getItemSettleBackIntoPlaceAnimationInterpolator;
		static Delegate GetGetItemSettleBackIntoPlaceAnimationInterpolatorHandler ()
		{
			if (cb_getItemSettleBackIntoPlaceAnimationInterpolator == null)
				cb_getItemSettleBackIntoPlaceAnimationInterpolator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetItemSettleBackIntoPlaceAnimationInterpolator));
			return cb_getItemSettleBackIntoPlaceAnimationInterpolator;
		}

		/// <summary>
		/// Returns a caller-owned local reference, or a zero handle when the managed value is null.
		/// </summary>
		static IntPtr n_GetItemSettleBackIntoPlaceAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ItemSettleBackIntoPlaceAnimationInterpolator);
		}

		static Delegate cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_;
		static Delegate GetSetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_));
			return cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Wraps the incoming interpolator without taking ownership and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolator)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var interpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.ItemSettleBackIntoPlaceAnimationInterpolator = interpolator;
		}

		/// <summary>
		/// Instance-level interpolator, separate from the static
		/// DefaultItemSettleBackIntoPlaceAnimationInterpolator field. Setting this does not touch
		/// that static field.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator ItemSettleBackIntoPlaceAnimationInterpolator {
			[global::Android.Runtime.RegisterAttribute ("getItemSettleBackIntoPlaceAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetItemSettleBackIntoPlaceAnimationInterpolatorHandler")]
			get {
				const string __id = "getItemSettleBackIntoPlaceAnimationInterpolator.()Landroid/view/animation/Interpolator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setItemSettleBackIntoPlaceAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				const string __id = "setItemSettleBackIntoPlaceAnimationInterpolator.(Landroid/view/animation/Interpolator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getOnItemDragEventListener;
		static Delegate GetGetOnItemDragEventListenerHandler ()
		{
			if (cb_getOnItemDragEventListener == null)
				cb_getOnItemDragEventListener = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOnItemDragEventListener));
			return cb_getOnItemDragEventListener;
		}

		/// <summary>
		/// Converts the managed listener to a local reference for Java. If the listener is the
		/// event implementor, Java receives that implementor's own Java object.
		/// </summary>
		static IntPtr n_GetOnItemDragEventListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnItemDragEventListener);
		}

		static Delegate cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_;
		static Delegate GetSetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_Handler ()
		{
			if (cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ == null)
				cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_));
			return cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_;
		}

		static void n_SetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer. A Java object that already has a managed peer, such as
			// the event implementor, comes back as that peer; otherwise the type registered for
			// the interface wraps it as an invoker.
			var listener = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDragEventListener = listener;
		}

		/// <summary>
		/// This is the single Java listener slot that the four C# events also use. Assigning here
		/// replaces whatever the events installed. The events' implementor is only put into this
		/// slot when the add accessor creates it.
		/// </summary>
		public virtual unsafe RecyclerViewDragDropManager.IOnItemDragEventListener OnItemDragEventListener {
			[global::Android.Runtime.RegisterAttribute ("getOnItemDragEventListener", "()Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;", "GetGetOnItemDragEventListenerHandler")]
			get {
				const string __id = "getOnItemDragEventListener.()Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setOnItemDragEventListener", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;)V", "GetSetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_Handler")]
			set {
				const string __id = "setOnItemDragEventListener.(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null clears the Java listener slot by sending a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
		static Delegate GetAttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_Handler ()
		{
			if (cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ == null)
				cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_));
			return cb_attachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
		}

		/// <summary>
		/// Callback used when Java attaches a list view to a managed subclass instance.
		/// </summary>
		static void n_AttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rv)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list view is wrapped without taking ownership of JNI's incoming reference.
			var rv = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_rv, JniHandleOwnership.DoNotTransfer);
			__this.AttachRecyclerView (rv);
		}

		/// <summary>
		/// Hands the Java RecyclerView to the manager. A null view is sent as a zero handle rather
		/// than rejected here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V", "GetAttachRecyclerView_Landroidx_recyclerview_widget_RecyclerView_Handler")]
		public virtual unsafe void AttachRecyclerView (global::AndroidX.RecyclerView.Widget.RecyclerView rv)
		{
			const string __id = "attachRecyclerView.(Landroidx/recyclerview/widget/RecyclerView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rv == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rv).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view's wrapper from being collected while Java is still using the
				// handle passed in.
				global::System.GC.KeepAlive (rv);
			}
		}

		static Delegate cb_cancelDrag;
		static Delegate GetCancelDragHandler ()
		{
			if (cb_cancelDrag == null)
				cb_cancelDrag = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CancelDrag));
			return cb_cancelDrag;
		}

		static void n_CancelDrag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelDrag ();
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed to the invoke.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("cancelDrag", "()V", "GetCancelDragHandler")]
		public virtual unsafe void CancelDrag ()
		{
			const string __id = "cancelDrag.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
		static Delegate GetCreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler ()
		{
			if (cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ == null)
				cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_));
			return cb_createWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
		}

		/// <summary>
		/// Callback for Java invoking createWrappedAdapter on a managed subclass. The adapter is
		/// wrapped without taking ownership.
		/// </summary>
		static IntPtr n_CreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference owned by the JNI caller; a null
			// result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWrappedAdapter (adapter));
			return __ret;
		}

		/// <summary>
		/// Sends the adapter to Java and returns the adapter Java hands back, wrapped with
		/// TransferLocalRef. If that Java object already has a managed peer, the peer is returned,
		/// so the result may or may not be the same managed object as the argument. Callers should
		/// use the returned value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetCreateWrappedAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter CreateWrappedAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter)
		{
			const string __id = "createWrappedAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument stays reachable until the Java call, including the wrap of its
				// result, has finished.
				global::System.GC.KeepAlive (adapter);
			}
		}

		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Release));
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's release call into the virtual managed method, so a subclass override
			// runs.
			__this.Release ();
		}

		/// <summary>
		/// No arguments and no return value. The managed wrapper itself is not disposed by this
		/// call; only the Java method runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_;
		static Delegate GetSetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_Handler ()
		{
			if (cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ == null)
				cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_));
			return cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_;
		}

		static void n_SetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The drawable is wrapped as a NinePatchDrawable without taking ownership of the
			// incoming reference.
			var drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.NinePatchDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetDraggingItemShadowDrawable (drawable);
		}

		/// <summary>
		/// Accepts only a NinePatchDrawable, matching the Java signature. There is no bound getter,
		/// so the current shadow cannot be read back through this class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setDraggingItemShadowDrawable", "(Landroid/graphics/drawable/NinePatchDrawable;)V", "GetSetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_Handler")]
		public virtual unsafe void SetDraggingItemShadowDrawable (global::Android.Graphics.Drawables.NinePatchDrawable drawable)
		{
			const string __id = "setDraggingItemShadowDrawable.(Landroid/graphics/drawable/NinePatchDrawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		static Delegate cb_setInitiateOnLongPress_Z;
		static Delegate GetSetInitiateOnLongPress_ZHandler ()
		{
			if (cb_setInitiateOnLongPress_Z == null)
				cb_setInitiateOnLongPress_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetInitiateOnLongPress_Z));
			return cb_setInitiateOnLongPress_Z;
		}

		static void n_SetInitiateOnLongPress_Z (IntPtr jnienv, IntPtr native__this, bool initiateOnLongPress)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java boolean to the virtual setter method.
			__this.SetInitiateOnLongPress (initiateOnLongPress);
		}

		[global::Android.Runtime.RegisterAttribute ("setInitiateOnLongPress", "(Z)V", "GetSetInitiateOnLongPress_ZHandler")]
		public virtual unsafe void SetInitiateOnLongPress (bool initiateOnLongPress)
		{
			const string __id = "setInitiateOnLongPress.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initiateOnLongPress);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setInitiateOnMove_Z;
		static Delegate GetSetInitiateOnMove_ZHandler ()
		{
			if (cb_setInitiateOnMove_Z == null)
				cb_setInitiateOnMove_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetInitiateOnMove_Z));
			return cb_setInitiateOnMove_Z;
		}

		static void n_SetInitiateOnMove_Z (IntPtr jnienv, IntPtr native__this, bool initiateOnMove)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so an override receives the flag.
			__this.SetInitiateOnMove (initiateOnMove);
		}

		[global::Android.Runtime.RegisterAttribute ("setInitiateOnMove", "(Z)V", "GetSetInitiateOnMove_ZHandler")]
		public virtual unsafe void SetInitiateOnMove (bool initiateOnMove)
		{
			const string __id = "setInitiateOnMove.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initiateOnMove);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setInitiateOnTouch_Z;
		static Delegate GetSetInitiateOnTouch_ZHandler ()
		{
			if (cb_setInitiateOnTouch_Z == null)
				cb_setInitiateOnTouch_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetInitiateOnTouch_Z));
			return cb_setInitiateOnTouch_Z;
		}

		static void n_SetInitiateOnTouch_Z (IntPtr jnienv, IntPtr native__this, bool initiateOnTouch)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call into the virtual SetInitiateOnTouch.
			__this.SetInitiateOnTouch (initiateOnTouch);
		}

		[global::Android.Runtime.RegisterAttribute ("setInitiateOnTouch", "(Z)V", "GetSetInitiateOnTouch_ZHandler")]
		public virtual unsafe void SetInitiateOnTouch (bool initiateOnTouch)
		{
			const string __id = "setInitiateOnTouch.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initiateOnTouch);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setLongPressTimeout_I;
		static Delegate GetSetLongPressTimeout_IHandler ()
		{
			if (cb_setLongPressTimeout_I == null)
				cb_setLongPressTimeout_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetLongPressTimeout_I));
			return cb_setLongPressTimeout_I;
		}

		static void n_SetLongPressTimeout_I (IntPtr jnienv, IntPtr native__this, int longPressTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int timeout to the virtual method unchanged.
			__this.SetLongPressTimeout (longPressTimeout);
		}

		[global::Android.Runtime.RegisterAttribute ("setLongPressTimeout", "(I)V", "GetSetLongPressTimeout_IHandler")]
		public virtual unsafe void SetLongPressTimeout (int longPressTimeout)
		{
			const string __id = "setLongPressTimeout.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (longPressTimeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSwapTargetTranslationInterpolator;
		static Delegate GetSetSwapTargetTranslationInterpolatorHandler ()
		{
			if (cb_setSwapTargetTranslationInterpolator == null)
				cb_setSwapTargetTranslationInterpolator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_SetSwapTargetTranslationInterpolator));
			return cb_setSwapTargetTranslationInterpolator;
		}

		static IntPtr n_SetSwapTargetTranslationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the interpolator returned by the managed method into a caller-owned local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetSwapTargetTranslationInterpolator ());
		}

		[global::Android.Runtime.RegisterAttribute ("setSwapTargetTranslationInterpolator", "()Landroid/view/animation/Interpolator;", "GetSetSwapTargetTranslationInterpolatorHandler")]
		public virtual unsafe global::Android.Views.Animations.IInterpolator SetSwapTargetTranslationInterpolator ()
		{
			const string __id = "setSwapTargetTranslationInterpolator.()Landroid/view/animation/Interpolator;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_;
		static Delegate GetSetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_));
			return cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_;
		}

		static void n_SetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolator)
		{
			var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming interpolator is wrapped without taking ownership, then passed to the
			// one-argument virtual method.
			var interpolator = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_interpolator, JniHandleOwnership.DoNotTransfer);
			__this.SetSwapTargetTranslationInterpolator (interpolator);
		}

		[global::Android.Runtime.RegisterAttribute ("setSwapTargetTranslationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_Handler")]
		public virtual unsafe void SetSwapTargetTranslationInterpolator (global::Android.Views.Animations.IInterpolator interpolator)
		{
			const string __id = "setSwapTargetTranslationInterpolator.(Landroid/view/animation/Interpolator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (interpolator);
			}
		}

		/// <summary>
		/// Shared by all four events. It holds the one listener implementor weakly, so this manager
		/// does not by itself keep the implementor alive; the Java listener slot, filled through
		/// OnItemDragEventListener, is what refers to it.
		/// </summary>
		WeakReference weak_implementor___SetOnItemDragEventListener;

		public event EventHandler<ItemDragFinishedEventArgs> ItemDragFinished {
			// The helper reuses the implementor in the weak reference if it is still alive.
			// Otherwise it creates one with __CreateIOnItemDragEventListenerImplementor, installs
			// it through the OnItemDragEventListener setter and stores it. It then appends value
			// to the finished-handler field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragFinishedHandler += value);
			}
			// The handler is taken off the implementor. If __IsEmpty then finds all four handler
			// fields null, the Java listener slot is set to null. The lambda ignores its argument
			// because clearing needs no value.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragFinishedHandler -= value);
			}
		}

		public event EventHandler<ItemDragMoveDistanceUpdatedEventArgs> ItemDragMoveDistanceUpdated {
			// Same shared implementor as ItemDragFinished; this accessor appends to the
			// move-distance handler field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragMoveDistanceUpdatedHandler += value);
			}
			// Removing the last move-distance handler clears the listener only if the other three
			// handler fields are empty too.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragMoveDistanceUpdatedHandler -= value);
			}
		}

		public event EventHandler<ItemDragPositionChangedEventArgs> ItemDragPositionChanged {
			// Feeds OnItemDragPositionChangedHandler on the shared implementor, creating and
			// installing the implementor first if none is alive.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragPositionChangedHandler += value);
			}
			// For example, with one ItemDragPositionChanged and one ItemDragStarted handler
			// attached, removing the first leaves the listener installed; removing the second then
			// clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragPositionChangedHandler -= value);
			}
		}

		public event EventHandler<ItemDragStartedEventArgs> ItemDragStarted {
			// Fourth event on the same implementor. Its handler receives the single value from
			// onItemDragStarted.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragStartedHandler += value);
			}
			// Detaches from OnItemDragStartedHandler and clears the Java listener only when no
			// handler of any of the four events remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<RecyclerViewDragDropManager.IOnItemDragEventListener, RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor> (
						ref weak_implementor___SetOnItemDragEventListener,
						RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragStartedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this manager as sender, so every event raised through the implementor reports the
		/// manager, not the Java listener, as its source.
		/// </summary>
		RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor __CreateIOnItemDragEventListenerImplementor ()
		{
			return new RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object of the ItemMoveMode annotation type when no managed class implements
		/// it. Its members are the annotation basics: annotationType, equals, hashCode and
		/// toString, each called by method id on the object's runtime class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ItemMoveMode", DoNotGenerateAcw = true)]
		internal class IItemMoveModeInvoker : global::Java.Lang.Object, RecyclerViewDragDropManager.IItemMoveMode {
			/// <summary>
			/// Separate peer-member table for the nested Java type, used by the members below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ItemMoveMode", typeof (IItemMoveModeInvoker));

			/// <summary>
			/// Class of the declared annotation type; here it is used only by Validate, to check
			/// that a handle is an instance of it.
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
				// Returns the per-instance runtime class rather than the declared class, so
				// threshold checks use the actual Java class of the wrapped object.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor and deleted in Dispose, and every method id below is looked up against
			/// it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle when there is one, or a wrapper of
			/// the registered type; transfer decides who releases the handle.
			/// </summary>
			public static RecyclerViewDragDropManager.IItemMoveMode GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IItemMoveMode> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A handle whose object is not an
			/// instance of the declared Java type throws InvalidCastException naming the actual
			/// class, so no wrapper is built around the wrong kind of object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.milaro.android.widget.advrecyclerview.draggable.RecyclerViewDragDropManager.ItemMoveMode'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose finds
			/// zero and skips the delete. Only then does the base release the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so the check happens before the
			/// handle is stored.
			/// </summary>
			public IItemMoveModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that would be freed when the native
				// frame ends. Promoting it to a global reference lets it outlive this call, and
				// the local copy is deleted at once so it does not pile up in the local reference
				// table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
				return cb_annotationType;
			}

			/// <summary>
			/// Callback for Java calling annotationType on a managed implementation. It casts the
			/// peer to IAnnotation and returns the class as a new local reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
			}

			/// <summary>
			/// Method id cached per instance on first use; a zero value means it has not been
			/// looked up yet.
			/// </summary>
			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The returned Class reference is local and is handed to the wrapper with
				// TransferLocalRef, which releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-side equals on a managed implementation. The other object is wrapped without
			/// ownership and compared through IAnnotation.Equals.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				return __ret;
			}

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Declared new, so it hides the inherited Equals rather than overriding it, and is
			/// chosen only when called through this type. It sends the other object's handle, or
			/// zero for null, to Java equals.
			/// </summary>
			public new unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// Uses the older JValue array with JNIEnv calls, not the JniArgumentValue path of
				// the outer class, because the method id is resolved manually on class_ref.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
				return cb_hashCode;
			}

			/// <summary>
			/// Returns Java's hash code for the managed implementation, obtained through
			/// IAnnotation.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
			}

			IntPtr id_hashCode;
			/// <summary>
			/// Also declared new, so code holding the object as System.Object still gets the
			/// inherited GetHashCode, not this JNI call.
			/// </summary>
			public new int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			}

			static Delegate cb_toString;
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
				return cb_toString;
			}

			/// <summary>
			/// Builds a new Java string from the managed ToString result and returns it to the JNI
			/// caller.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}

			IntPtr id_toString;
			/// <summary>
			/// GetString with TransferLocalRef converts the Java string to a managed string and
			/// frees the local reference. A Java null becomes a managed null.
			/// </summary>
			public new string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker")]
		public partial interface IOnItemDragEventListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The third Register argument names the connector method and the type that holds it.
			/// When a managed class implements this interface, Java calls onItemDragFinished
			/// through that connector. The values arrive in the (IIZ) order: two ints, then a
			/// boolean.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onItemDragFinished", "(IIZ)V", "GetOnItemDragFinished_IIZHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragFinished (int p0, int p1, bool p2);

			/// <summary>
			/// Two int values, in the (II) order of the Java signature.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onItemDragMoveDistanceUpdated", "(II)V", "GetOnItemDragMoveDistanceUpdated_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragMoveDistanceUpdated (int p0, int p1);

			/// <summary>
			/// Also two ints; its signature matches the move-distance method, so only the name
			/// tells them apart.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onItemDragPositionChanged", "(II)V", "GetOnItemDragPositionChanged_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragPositionChanged (int p0, int p1);

			/// <summary>
			/// Single int value, matching the (I) signature.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onItemDragStarted", "(I)V", "GetOnItemDragStarted_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragStarted (int p0);
		}

		/// <summary>
		/// Wraps a Java listener object that has no managed implementation, for example one read
		/// back through the OnItemDragEventListener getter after Java code installed it. Each
		/// method calls the Java method by an id cached on the instance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener", DoNotGenerateAcw = true)]
		internal class IOnItemDragEventListenerInvoker : global::Java.Lang.Object, RecyclerViewDragDropManager.IOnItemDragEventListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener", typeof (IOnItemDragEventListenerInvoker));

			/// <summary>
			/// Declared listener class; Validate uses it to check incoming handles.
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
				// Per-instance runtime class, as in the move-mode invoker, so dispatch uses the
				// listener's actual Java class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the listener's runtime class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static RecyclerViewDragDropManager.IOnItemDragEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the real Java class, for any handle that is not
			/// a listener instance.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.milaro.android.widget.advrecyclerview.draggable.RecyclerViewDragDropManager.OnItemDragEventListener'.");
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once, then the base object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, then the class is fetched and promoted from a local to a global
			/// reference; the local copy is deleted immediately.
			/// </summary>
			public IOnItemDragEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onItemDragFinished_IIZ;
			static Delegate GetOnItemDragFinished_IIZHandler ()
			{
				if (cb_onItemDragFinished_IIZ == null)
					cb_onItemDragFinished_IIZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIZ_V (n_OnItemDragFinished_IIZ));
				return cb_onItemDragFinished_IIZ;
			}

			/// <summary>
			/// Connector target: finds the managed implementation of the calling Java object and
			/// passes the three values on unchanged. For the implementor below, this raises
			/// ItemDragFinished.
			/// </summary>
			static void n_OnItemDragFinished_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnItemDragFinished (p0, p1, p2);
			}

			IntPtr id_onItemDragFinished_IIZ;
			/// <summary>
			/// Packs the two ints and the boolean into three JValue slots in the (IIZ) order of the
			/// Java signature. Swapping them would pass wrong values without any error.
			/// </summary>
			public unsafe void OnItemDragFinished (int p0, int p1, bool p2)
			{
				if (id_onItemDragFinished_IIZ == IntPtr.Zero)
					id_onItemDragFinished_IIZ = JNIEnv.GetMethodID (class_ref, "onItemDragFinished", "(IIZ)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemDragFinished_IIZ, __args);
			}

			static Delegate cb_onItemDragMoveDistanceUpdated_II;
			static Delegate GetOnItemDragMoveDistanceUpdated_IIHandler ()
			{
				if (cb_onItemDragMoveDistanceUpdated_II == null)
					cb_onItemDragMoveDistanceUpdated_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_OnItemDragMoveDistanceUpdated_II));
				return cb_onItemDragMoveDistanceUpdated_II;
			}

			/// <summary>
			/// Forwards the two ints to the managed implementation, which for the implementor
			/// raises ItemDragMoveDistanceUpdated.
			/// </summary>
			static void n_OnItemDragMoveDistanceUpdated_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnItemDragMoveDistanceUpdated (p0, p1);
			}

			IntPtr id_onItemDragMoveDistanceUpdated_II;
			/// <summary>
			/// Looks up the method id once per instance, then passes both ints in signature order.
			/// </summary>
			public unsafe void OnItemDragMoveDistanceUpdated (int p0, int p1)
			{
				if (id_onItemDragMoveDistanceUpdated_II == IntPtr.Zero)
					id_onItemDragMoveDistanceUpdated_II = JNIEnv.GetMethodID (class_ref, "onItemDragMoveDistanceUpdated", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemDragMoveDistanceUpdated_II, __args);
			}

			static Delegate cb_onItemDragPositionChanged_II;
			static Delegate GetOnItemDragPositionChanged_IIHandler ()
			{
				if (cb_onItemDragPositionChanged_II == null)
					cb_onItemDragPositionChanged_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_OnItemDragPositionChanged_II));
				return cb_onItemDragPositionChanged_II;
			}

			/// <summary>
			/// Forwards to the managed OnItemDragPositionChanged; for the implementor this raises
			/// ItemDragPositionChanged.
			/// </summary>
			static void n_OnItemDragPositionChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnItemDragPositionChanged (p0, p1);
			}

			IntPtr id_onItemDragPositionChanged_II;
			/// <summary>
			/// Two-slot call to the Java listener; the id is cached after the first call.
			/// </summary>
			public unsafe void OnItemDragPositionChanged (int p0, int p1)
			{
				if (id_onItemDragPositionChanged_II == IntPtr.Zero)
					id_onItemDragPositionChanged_II = JNIEnv.GetMethodID (class_ref, "onItemDragPositionChanged", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemDragPositionChanged_II, __args);
			}

			static Delegate cb_onItemDragStarted_I;
			static Delegate GetOnItemDragStarted_IHandler ()
			{
				if (cb_onItemDragStarted_I == null)
					cb_onItemDragStarted_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnItemDragStarted_I));
				return cb_onItemDragStarted_I;
			}

			/// <summary>
			/// Forwards the single int to the managed OnItemDragStarted.
			/// </summary>
			static void n_OnItemDragStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnItemDragStarted (p0);
			}

			IntPtr id_onItemDragStarted_I;
			/// <summary>
			/// One-slot call; the argument count must match the (I) signature.
			/// </summary>
			public unsafe void OnItemDragStarted (int p0)
			{
				if (id_onItemDragStarted_I == IntPtr.Zero)
					id_onItemDragStarted_I = JNIEnv.GetMethodID (class_ref, "onItemDragStarted", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemDragStarted_I, __args);
			}
		}

		/// <summary>
		/// Carries the three values from onItemDragFinished, in call order, as P0, P1 and P2. The
		/// fields are set only in the constructor, so each instance is fixed once raised.
		/// </summary>
		public class ItemDragFinishedEventArgs : global::System.EventArgs {
			private int p0;

			public int P0 {
				get { return p0; }
			}

			private int p1;

			public int P1 {
				get { return p1; }
			}

			private bool p2;

			public bool P2 {
				get { return p2; }
			}

			public ItemDragFinishedEventArgs (int p0, int p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Holds the two ints from onItemDragMoveDistanceUpdated as P0 and P1, read-only after
		/// construction.
		/// </summary>
		public class ItemDragMoveDistanceUpdatedEventArgs : global::System.EventArgs {
			private int p0;

			public int P0 {
				get { return p0; }
			}

			private int p1;

			public int P1 {
				get { return p1; }
			}

			public ItemDragMoveDistanceUpdatedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Holds the two ints from onItemDragPositionChanged, in call order.
		/// </summary>
		public class ItemDragPositionChangedEventArgs : global::System.EventArgs {
			private int p0;

			public int P0 {
				get { return p0; }
			}

			private int p1;

			public int P1 {
				get { return p1; }
			}

			public ItemDragPositionChangedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Holds the single int from onItemDragStarted.
		/// </summary>
		public class ItemDragStartedEventArgs : global::System.EventArgs {
			private int p0;

			public int P0 {
				get { return p0; }
			}

			public ItemDragStartedEventArgs (int p0)
			{
				this.p0 = p0;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mono/com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager_OnItemDragEventListenerImplementor")]
		internal sealed partial class IOnItemDragEventListenerImplementor : global::Java.Lang.Object, IOnItemDragEventListener {

			/// <summary>
			/// The object reported as sender for every event; it is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java counterpart of this implementor and takes ownership of its local
			/// reference. It runs the Java constructor once the handle is attached, and only after
			/// that stores sender.
			/// </summary>
			public IOnItemDragEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager_OnItemDragEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A public delegate field rather than an event, so the event accessors on the manager
			/// can combine and remove delegates directly.
			/// </summary>
			public EventHandler<ItemDragFinishedEventArgs> OnItemDragFinishedHandler;

			public void OnItemDragFinished (int p0, int p1, bool p2)
			{
				// Copying to a local first means a handler removed on another thread between the
				// check and the call cannot turn the call into a null dereference.
				var __h = OnItemDragFinishedHandler;
				// With no handler attached, the callback does nothing and allocates no EventArgs.
				if (__h != null)
					__h (sender, new ItemDragFinishedEventArgs (p0, p1, p2));
			}

			public EventHandler<ItemDragMoveDistanceUpdatedEventArgs> OnItemDragMoveDistanceUpdatedHandler;

			public void OnItemDragMoveDistanceUpdated (int p0, int p1)
			{
				// Same copy-then-check pattern; a new EventArgs is built for each callback.
				var __h = OnItemDragMoveDistanceUpdatedHandler;
				if (__h != null)
					__h (sender, new ItemDragMoveDistanceUpdatedEventArgs (p0, p1));
			}

			public EventHandler<ItemDragPositionChangedEventArgs> OnItemDragPositionChangedHandler;

			public void OnItemDragPositionChanged (int p0, int p1)
			{
				// Raises with the stored sender, so handlers see the manager, not this
				// implementor.
				var __h = OnItemDragPositionChangedHandler;
				if (__h != null)
					__h (sender, new ItemDragPositionChangedEventArgs (p0, p1));
			}

			public EventHandler<ItemDragStartedEventArgs> OnItemDragStartedHandler;

			public void OnItemDragStarted (int p0)
			{
				// Only the single value from Java is passed on; no other state is attached to the
				// event.
				var __h = OnItemDragStartedHandler;
				if (__h != null)
					__h (sender, new ItemDragStartedEventArgs (p0));
			}

			/// <summary>
			/// True only when all four handler fields are null. The remove accessors use it to
			/// decide when to clear the Java listener; for example, with one ItemDragStarted
			/// handler left it returns false and the listener stays installed.
			/// </summary>
			internal static bool __IsEmpty (IOnItemDragEventListenerImplementor value)
			{
				return value.OnItemDragFinishedHandler == null && value.OnItemDragMoveDistanceUpdatedHandler == null && value.OnItemDragPositionChangedHandler == null && value.OnItemDragStartedHandler == null;
			}
		}

		/// <summary>
		/// Bit flags with one bit each, usable with OR to combine and AND to test. For example,
		/// StateFlagDragging | StateFlagIsActive is 3, and 3 &amp; StateFlagIsInRange is 0.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.RegisterAttribute ("STATE_FLAG_DRAGGING")]
			public const int StateFlagDragging = (int)1;

			[global::Android.Runtime.RegisterAttribute ("STATE_FLAG_IS_ACTIVE")]
			public const int StateFlagIsActive = (int)2;

			[global::Android.Runtime.RegisterAttribute ("STATE_FLAG_IS_IN_RANGE")]
			public const int StateFlagIsInRange = (int)4;

			/// <summary>
			/// 0x80000000 does not fit in a positive int, so the unchecked cast wraps it to
			/// int.MinValue (-2147483648), which has only the sign bit set. Any value combined with
			/// this flag is therefore negative; for example, StateFlagIsUpdated | StateFlagDragging
			/// is -2147483647.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("STATE_FLAG_IS_UPDATED")]
			public const int StateFlagIsUpdated = unchecked((int)0x80000000);
		}
	}
}
