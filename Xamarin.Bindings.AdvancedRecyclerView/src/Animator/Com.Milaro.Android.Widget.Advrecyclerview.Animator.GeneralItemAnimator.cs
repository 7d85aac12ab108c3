/*
 * Lets .NET code call and subclass the Java GeneralItemAnimator class through JNI, with calls
 * going both ways. Managed callers use the public and protected members, and each one names a Java
 * method by name and signature and invokes it on the Java object behind Handle through the shared
 * _members table. When Java calls into a managed subclass, the call arrives at a static n_*
 * method, which the runtime binds through the Get*Handler method named in that member's Register
 * attribute. That n_* method finds the managed peer and calls its virtual member, so managed
 * overrides run. GeneralItemAnimatorInvoker wraps Java instances that have no managed subclass and
 * gives the abstract OnSetup a body.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", DoNotGenerateAcw=true)]
	public abstract partial class GeneralItemAnimator : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator {
		/// <summary>
		/// Returns the handle of the Java class object, read from the shared _members table. The
		/// new modifier hides the BaseItemAnimator member of the same name, so code that asks this
		/// type for its class gets GeneralItemAnimator's class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Interop runtime the method table for this exact Java class. Every Invoke*
		/// call below therefore resolves its method ID against GeneralItemAnimator rather than the
		/// base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Works with ThresholdType to tell the runtime which Java class and managed type this
		/// binding layer stands for. The runtime uses this pair when it decides how a call made
		/// from a further subclass should reach the Java implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table per class. It caches the Java method and constructor IDs that are
		/// looked up by the name.signature strings in the members below, so the JNI lookup for a
		/// given id string is done once and then reused.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", typeof (global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator));

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether this wrapper takes ownership of the passed JNI reference. No
		/// Java constructor runs here.
		/// </summary>
		protected GeneralItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/constructor[@name='GeneralItemAnimator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe GeneralItemAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this instance already has a handle, so one managed object never
			// gets a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this instance rather than for
			// GeneralItemAnimator itself. A managed subclass therefore gets the Java class
			// registered for it. No Java constructor has run at this point.
			var __jniArgs = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference returned by the allocation, turning it into this
			// wrapper's own reference and freeing the local one.
			SetHandle (__jniArgs.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor only after the handle is set. If that
			// constructor calls an overridden method, the call can then find this managed
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Cached delegate for n_IsDebug. It stays null until the runtime first asks for the
		/// handler and is reused after that.
		/// </summary>
		static Delegate? cb_isDebug;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Debug getter. The runtime calls it while
		/// registering the Java class of a managed subclass, to bind Java's isDebug to n_IsDebug.
		/// </summary>
		static Delegate GetIsDebugHandler ()
		{
			if (cb_isDebug == null)
				cb_isDebug = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDebug);
			return cb_isDebug;
		}

		/// <summary>
		/// Entry point when Java calls isDebug on an object whose managed type overrides Debug. It
		/// looks up the managed peer for native__this and returns that peer's Debug, so the
		/// override runs instead of the Java code.
		/// </summary>
		static bool n_IsDebug (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the incoming JNI reference belongs to the calling Java
			// frame, and this lookup must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Debug;
		}
#pragma warning restore 0169

		static Delegate? cb_setDebug_Z;
#pragma warning disable 0169
		static Delegate GetSetDebug_ZHandler ()
		{
			if (cb_setDebug_Z == null)
				cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDebug_Z);
			return cb_setDebug_Z;
		}

		/// <summary>
		/// Java's setDebug(boolean) lands here and assigns through the managed Debug setter, so an
		/// overriding setter sees the value Java passed.
		/// </summary>
		static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool debug)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Debug = debug;
		}
#pragma warning restore 0169

		static Delegate? cb_hasPendingAnimations;
#pragma warning disable 0169
		static Delegate GetHasPendingAnimationsHandler ()
		{
			if (cb_hasPendingAnimations == null)
				cb_hasPendingAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingAnimations);
			return cb_hasPendingAnimations;
		}

		/// <summary>
		/// Same pattern as n_IsDebug: Java's hasPendingAnimations is answered by the managed
		/// HasPendingAnimations of the peer, which may be a subclass override.
		/// </summary>
		static bool n_HasPendingAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingAnimations;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both the getter and the setter forward to the Java isDebug and setDebug pair. Nothing is
		/// stored on the managed side, so the Java object is the only holder of the flag.
		/// </summary>
		public virtual unsafe bool Debug {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='isDebug' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDebug", "()Z", "GetIsDebugHandler")]
			get {
				const string __id = "isDebug.()Z";
				// For an instance of a managed subclass, Java.Interop makes a nonvirtual call to
				// the Java isDebug. A base.Debug call from an override therefore reaches the Java
				// code instead of looping back through n_IsDebug.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
			set {
				const string __id = "setDebug.(Z)V";
				// One argument slot, allocated on the stack for the duration of this JNI call
				// only. The bool is wrapped as a Java boolean to match the Z in the signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Protected, read-only view of Java's hasPendingAnimations. Subclasses may override it,
		/// and Java reaches the override through n_HasPendingAnimations.
		/// </summary>
		protected virtual unsafe bool HasPendingAnimations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='hasPendingAnimations' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasPendingAnimations", "()Z", "GetHasPendingAnimationsHandler")]
			get {
				const string __id = "hasPendingAnimations.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isRunning;
#pragma warning disable 0169
		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRunning);
			return cb_isRunning;
		}

		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base animator's IsRunning by asking the Java object each time. No managed
		/// state backs the answer.
		/// </summary>
		public override unsafe bool IsRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='isRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				const string __id = "isRunning.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_AnimateAdd_…; it is created on the first handler request and
		/// shared after that.
		/// </summary>
		static Delegate? cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetAnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_animateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's animateAdd(holder) on a managed subclass arrives here. The animator and the
		/// holder are both looked up as managed peers without taking ownership of their references,
		/// and the bool from AnimateAdd goes back to Java unchanged.
		/// </summary>
		static bool n_AnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AnimateAdd (holder);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='animateAdd' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateAdd_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool AnimateAdd (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder)
		{
			// The id joins the Java name and JNI signature: one ViewHolder reference in, a boolean
			// (Z) out. It has to match the Register attribute above, or the method lookup fails.
			const string __id = "animateAdd.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null holder is sent as a null Java reference (IntPtr.Zero). Any other holder
				// is sent as the handle of its Java object, so the holder must be a Java-backed
				// object.
				__args [0] = new JniArgumentValue (holder is null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps holder reachable until the JNI call has returned. Otherwise the garbage
				// collector could collect the holder, and release the handle Java is using, while
				// the call is still running.
				global::System.GC.KeepAlive (holder);
			}
		}

		static Delegate? cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
		static Delegate GetAnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
		{
			if (cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == null)
				cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_Z) n_AnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII);
			return cb_animateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		}

		/// <summary>
		/// Forwards Java's animateChange to the managed AnimateChange. The coordinates are passed
		/// as plain ints and the two holders are resolved to their managed peers first.
		/// </summary>
		static bool n_AnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_oldHolder, IntPtr native_newHolder, int fromX, int fromY, int toX, int toY)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oldHolder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_oldHolder, JniHandleOwnership.DoNotTransfer)!;
			var newHolder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_newHolder, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AnimateChange (oldHolder, newHolder, fromX, fromY, toX, toY);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='animateChange' and count(parameter)=6 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateChange_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler")]
		public override unsafe bool AnimateChange (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder oldHolder, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder newHolder, int fromX, int fromY, int toX, int toY)
		{
			const string __id = "animateChange.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z";
			try {
				// Six slots, in the exact order of the JNI signature: the two ViewHolder
				// references, then the four ints. Changing this order would hand Java the wrong
				// values.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (oldHolder is null ? IntPtr.Zero : ((global::Java.Lang.Object) oldHolder).Handle);
				__args [1] = new JniArgumentValue (newHolder is null ? IntPtr.Zero : ((global::Java.Lang.Object) newHolder).Handle);
				// Example: a change from (0, 120) to (0, 40) fills slots 2 to 5 with 0, 120, 0,
				// 40, matching Java's fromX, fromY, toX, toY.
				__args [2] = new JniArgumentValue (fromX);
				__args [3] = new JniArgumentValue (fromY);
				__args [4] = new JniArgumentValue (toX);
				__args [5] = new JniArgumentValue (toY);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both holders alive, because Java reads both handles for the whole call.
				global::System.GC.KeepAlive (oldHolder);
				global::System.GC.KeepAlive (newHolder);
			}
		}

		static Delegate? cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
		static Delegate GetAnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
		{
			if (cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == null)
				cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_Z) n_AnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII);
			return cb_animateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		}

		/// <summary>
		/// Forwards Java's animateMove with one holder and four coordinates to the managed
		/// AnimateMove, returning its bool.
		/// </summary>
		static bool n_AnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int fromX, int fromY, int toX, int toY)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AnimateMove (holder, fromX, fromY, toX, toY);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='animateMove' and count(parameter)=5 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateMove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler")]
		public override unsafe bool AnimateMove (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int fromX, int fromY, int toX, int toY)
		{
			const string __id = "animateMove.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z";
			try {
				// Five slots: the holder reference first, then fromX, fromY, toX, toY, as in the
				// signature (Landroidx/…ViewHolder;IIII)Z.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (holder is null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (fromX);
				__args [2] = new JniArgumentValue (fromY);
				__args [3] = new JniArgumentValue (toX);
				__args [4] = new JniArgumentValue (toY);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		static Delegate? cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetAnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_animateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Forwards Java's animateRemove to the managed AnimateRemove, so a subclass override
		/// decides the returned bool.
		/// </summary>
		static bool n_AnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AnimateRemove (holder);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='animateRemove' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateRemove_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool AnimateRemove (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder)
		{
			const string __id = "animateRemove.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (holder is null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		static Delegate? cb_cancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetCancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_cancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_cancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_cancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's cancelAnimations(item) arrives here and calls the protected managed
		/// CancelAnimations. It returns nothing, matching the void V signature.
		/// </summary>
		static void n_CancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAnimations (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='cancelAnimations' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("cancelAnimations", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetCancelAnimations_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void CancelAnimations (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder item)
		{
			// Protected, so only subclasses call it. The item reference is kept alive below for
			// the length of the call.
			const string __id = "cancelAnimations.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item is null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		static Delegate? cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetEndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Forwards Java's endAnimation(item) to the managed EndAnimation of the peer.
		/// </summary>
		static void n_EndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.EndAnimation (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='endAnimation' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetEndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void EndAnimation (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder item)
		{
			// Invokes Java's endAnimation for one holder. A null item is sent as a null Java
			// reference.
			const string __id = "endAnimation.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item is null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		static Delegate? cb_endAnimations;
#pragma warning disable 0169
		static Delegate GetEndAnimationsHandler ()
		{
			if (cb_endAnimations == null)
				cb_endAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndAnimations);
			return cb_endAnimations;
		}

		/// <summary>
		/// Forwards Java's endAnimations() to the managed EndAnimations; no arguments are passed.
		/// </summary>
		static void n_EndAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndAnimations ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='endAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("endAnimations", "()V", "GetEndAnimationsHandler")]
		public override unsafe void EndAnimations ()
		{
			// The method takes no arguments, so null is passed instead of an argument array.
			const string __id = "endAnimations.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onSchedulePendingAnimations;
#pragma warning disable 0169
		static Delegate GetOnSchedulePendingAnimationsHandler ()
		{
			if (cb_onSchedulePendingAnimations == null)
				cb_onSchedulePendingAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSchedulePendingAnimations);
			return cb_onSchedulePendingAnimations;
		}

		/// <summary>
		/// Forwards Java's onSchedulePendingAnimations to the protected managed method, so a
		/// subclass can override it.
		/// </summary>
		static void n_OnSchedulePendingAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSchedulePendingAnimations ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='onSchedulePendingAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSchedulePendingAnimations", "()V", "GetOnSchedulePendingAnimationsHandler")]
		protected virtual unsafe void OnSchedulePendingAnimations ()
		{
			// Calls the Java onSchedulePendingAnimations with no arguments. A managed override can
			// call this base version to keep the Java behaviour.
			const string __id = "onSchedulePendingAnimations.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for onSetup. The Register attribute that names GetOnSetupHandler sits on
		/// the abstract OnSetup in the other partial declaration of this class.
		/// </summary>
		static Delegate? cb_onSetup;
#pragma warning disable 0169
		static Delegate GetOnSetupHandler ()
		{
			if (cb_onSetup == null)
				cb_onSetup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSetup);
			return cb_onSetup;
		}

		/// <summary>
		/// Calls the abstract OnSetup, so whichever override the managed type has runs. For the
		/// invoker, that override calls back into Java.
		/// </summary>
		static void n_OnSetup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetup ();
		}
#pragma warning restore 0169

		static Delegate? cb_runPendingAnimations;
#pragma warning disable 0169
		static Delegate GetRunPendingAnimationsHandler ()
		{
			if (cb_runPendingAnimations == null)
				cb_runPendingAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RunPendingAnimations);
			return cb_runPendingAnimations;
		}

		/// <summary>
		/// Forwards Java's runPendingAnimations to the managed RunPendingAnimations.
		/// </summary>
		static void n_RunPendingAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RunPendingAnimations ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='runPendingAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("runPendingAnimations", "()V", "GetRunPendingAnimationsHandler")]
		public override unsafe void RunPendingAnimations ()
		{
			// Invokes Java's runPendingAnimations. A subclass that overrides this can call it to
			// keep the Java behaviour.
			const string __id = "runPendingAnimations.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_schedulePendingAnimationsByDefaultRule;
#pragma warning disable 0169
		static Delegate GetSchedulePendingAnimationsByDefaultRuleHandler ()
		{
			if (cb_schedulePendingAnimationsByDefaultRule == null)
				cb_schedulePendingAnimationsByDefaultRule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SchedulePendingAnimationsByDefaultRule);
			return cb_schedulePendingAnimationsByDefaultRule;
		}

		/// <summary>
		/// Forwards Java's schedulePendingAnimationsByDefaultRule to the protected managed method.
		/// </summary>
		static void n_SchedulePendingAnimationsByDefaultRule (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SchedulePendingAnimationsByDefaultRule ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']/method[@name='schedulePendingAnimationsByDefaultRule' and count(parameter)=0]"
		[global::Android.Runtime.Register ("schedulePendingAnimationsByDefaultRule", "()V", "GetSchedulePendingAnimationsByDefaultRuleHandler")]
		protected virtual unsafe void SchedulePendingAnimationsByDefaultRule ()
		{
			// Calls Java's schedulePendingAnimationsByDefaultRule with no arguments.
			const string __id = "schedulePendingAnimationsByDefaultRule.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete type the runtime can create when a Java GeneralItemAnimator instance has no managed
	/// subclass. It exists because the abstract class itself cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", DoNotGenerateAcw=true)]
	internal class GeneralItemAnimatorInvoker : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator {

		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object.
		/// </summary>
		public GeneralItemAnimatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate table keyed to the invoker type. ManagedPeerType reports
		/// GeneralItemAnimatorInvoker, while method IDs still come from the same Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", typeof (GeneralItemAnimatorInvoker));

		[global::Android.Runtime.Register ("onSetup", "()V", "GetOnSetupHandler")]
		protected override unsafe void OnSetup ()
		{
			// Uses the same id as the Register attribute above, so it must stay in step with that
			// attribute.
			const string __id = "onSetup.()V";
			try {
				// Always dispatches virtually on the Java object, so the onSetup of its actual
				// Java class runs. The Java method is abstract, so there is no base body to call
				// directly.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

}
