/*
 * Exposes a Java animator that slides the swipeable view inside a RecyclerView item to C# through
 * JNI. Each Java method has a public virtual C# member. That member packs its arguments into a
 * JniArgumentValue buffer and calls the Java method by a name-and-signature id, using the shared
 * static `_members` cache. The reverse path runs from Java into C#: a lazily cached delegate,
 * returned by a `Get…Handler` method, wraps a static `n_…` callback. That callback resolves the
 * managed peers for `this` and the arguments, then calls the virtual member, so a C# override is
 * what runs. The class has no instance fields, so any per-object state lives on the Java side.
 */
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {
	/// <summary>
	/// The attribute binds this type to the Java class of the same path. `DoNotGenerateAcw=true`
	/// means no Java wrapper class is emitted for this type, because the Java class already exists.
	/// Managed subclasses still get their own wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator", DoNotGenerateAcw=true)]
	public class ItemSlidingAnimator : global::Java.Lang.Object {
		/// <summary>
		/// Each constant is tied by its Register attribute to the Java field named there. Because a
		/// C# `const` is copied into every caller when it is compiled, each value must stay equal
		/// to its Java counterpart. If the Java value changes, callers built against the old value
		/// keep passing the old number.
		/// </summary>
		[global::Android.Runtime.Register ("DIR_DOWN")]
		public const int DirDown = 3;

		[global::Android.Runtime.Register ("DIR_LEFT")]
		public const int DirLeft = 0;

		[global::Android.Runtime.Register ("DIR_RIGHT")]
		public const int DirRight = 2;

		[global::Android.Runtime.Register ("DIR_UP")]
		public const int DirUp = 1;

		/// <summary>
		/// This one static cache is shared by every instance. It is keyed by the JNI class path and
		/// the managed type, and every `__id` string below is resolved against it to a Java method.
		/// It is also used to choose how each call is dispatched: when the runtime type of `this`
		/// is this class, the call is virtual. When `this` is a managed subclass, the call goes
		/// non-virtually to this class's Java method, so an override that calls base does not loop
		/// back through Java into itself.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator", typeof (ItemSlidingAnimator));

		/// <summary>
		/// `new` hides the inherited member of the same name. It returns the JNI class handle for
		/// this Java class, taken from the same `_members` cache.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor shown. It wraps a Java object that already exists;
		/// `transfer` says whether this wrapper takes over, copies or leaves alone the given
		/// reference. The runtime calls it when a Java instance first needs a C# peer.
		/// </summary>
		protected ItemSlidingAnimator (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This cache holds the callback delegate. It stays null until Java first needs the
		/// handler, and from then on the same delegate is reused for the life of the process.
		/// </summary>
		static global::System.Delegate? cb_getImmediatelySetTranslationThreshold;
		/// <summary>
		/// The third argument of the matching Register attribute names this method, so the runtime
		/// finds it by that string. Renaming the method without also changing the attribute breaks
		/// Java-to-C# calls for overriding subclasses. `JNINativeWrapper.CreateDelegate` wraps the
		/// callback so that a managed exception is passed to the runtime's handling instead of
		/// unwinding through native frames.
		/// </summary>
		static global::System.Delegate GetGetImmediatelySetTranslationThresholdHandler ()
		{
			if (cb_getImmediatelySetTranslationThreshold is null)
				cb_getImmediatelySetTranslationThreshold = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImmediatelySetTranslationThreshold);
			return cb_getImmediatelySetTranslationThreshold;
		}

		/// <summary>
		/// Java calls this when a managed subclass has overridden the getter. The return type `int`
		/// corresponds to the JNI `I` in the `()I` signature.
		/// </summary>
		static unsafe int n_GetImmediatelySetTranslationThreshold (nint jnienv, nint native__this)
		{
			// `DoNotTransfer` finds or creates the managed peer without taking ownership of the
			// JNI reference Java passed in, since Java still owns it. The `!` asserts that the
			// receiver is never null, because Java is calling an instance method on it.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Going through the virtual property, not straight to Java, is what lets a C# override
			// supply the value.
			return __this.ImmediatelySetTranslationThreshold;
		}

		static global::System.Delegate? cb_setImmediatelySetTranslationThreshold_I;
		static global::System.Delegate GetSetImmediatelySetTranslationThreshold_IHandler ()
		{
			if (cb_setImmediatelySetTranslationThreshold_I is null)
				cb_setImmediatelySetTranslationThreshold_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetImmediatelySetTranslationThreshold_I);
			return cb_setImmediatelySetTranslationThreshold_I;
		}

		/// <summary>
		/// `threshold` arrives as a plain JNI int and is assigned through the virtual setter, so an
		/// override in a subclass receives it.
		/// </summary>
		static unsafe void n_SetImmediatelySetTranslationThreshold_I (nint jnienv, nint native__this, int threshold)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ImmediatelySetTranslationThreshold = threshold;
		}

		/// <summary>
		/// The getter maps to Java signature `()I`, which takes no arguments and returns an int.
		/// The setter maps to `(I)V`, which takes an int and returns nothing. Each accessor has its
		/// own Register attribute and its own handler.
		/// </summary>
		public virtual unsafe int ImmediatelySetTranslationThreshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='getImmediatelySetTranslationThreshold' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getImmediatelySetTranslationThreshold", "()I", "GetGetImmediatelySetTranslationThresholdHandler")]
			get {
				// Each id is the Java method name, a dot, and the JNI signature. `_members` looks
				// the method up by this exact string, so a mismatch with the Java method fails at
				// call time rather than at build time.
				const string __id = "getImmediatelySetTranslationThreshold.()I";
				// A null argument pointer is passed because `()I` takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='setImmediatelySetTranslationThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setImmediatelySetTranslationThreshold", "(I)V", "GetSetImmediatelySetTranslationThreshold_IHandler")]
			set {
				const string __id = "setImmediatelySetTranslationThreshold.(I)V";
				// The buffer lives on the stack only for the duration of this call. Its length
				// must equal the parameter count in the signature, which here is 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_isRunning;
		static global::System.Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning is null)
				cb_isRunning = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Java's `isRunning()` returns a JNI boolean `Z`, which becomes a C# `bool` here.
		/// </summary>
		static unsafe bool n_IsRunning (nint jnienv, nint native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRunning;
		}

		/// <summary>
		/// This no-argument form is a property. The overload that takes a ViewHolder maps to the
		/// same Java name `isRunning`, but it is bound as the method `InvokeIsRunning` because a
		/// property and a method cannot share the name `IsRunning`.
		/// </summary>
		public virtual unsafe bool IsRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='isRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				const string __id = "isRunning.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static global::System.Delegate? cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		static global::System.Delegate GetEndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
				cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_endAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// `native_holder` may be a null JNI reference. `GetObject` is used without `!` so that
		/// `holder` can be null and is passed on as null.
		/// </summary>
		static unsafe void n_EndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (nint jnienv, nint native__this, nint native_holder)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EndAnimation (holder);
		}

		/// <summary>
		/// The signature `(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V` takes one
		/// ViewHolder object and returns nothing. The `$` marks ViewHolder as a nested Java class.
		/// </summary>
		[global::Android.Runtime.Register ("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetEndAnimation_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void EndAnimation (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
		{
			const string __id = "endAnimation.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null C# holder becomes `IntPtr.Zero`, which Java receives as a null reference.
				// Any other holder passes its existing JNI handle, so no new Java object is
				// created.
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the holder wrapper reachable until the Java call has returned, even if an
				// exception is thrown. Without this, the collector could finalize the wrapper and
				// release its handle while Java is still using it.
				global::System.GC.KeepAlive (holder);
			}
		}

		static global::System.Delegate? cb_endAnimations;
		static global::System.Delegate GetEndAnimationsHandler ()
		{
			if (cb_endAnimations is null)
				cb_endAnimations = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndAnimations);
			return cb_endAnimations;
		}

		static unsafe void n_EndAnimations (nint jnienv, nint native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.EndAnimations ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='endAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("endAnimations", "()V", "GetEndAnimationsHandler")]
		public virtual unsafe void EndAnimations ()
		{
			// This call ends animations without naming a holder, unlike `EndAnimation`, which
			// takes one; the signature `()V` has no parameters.
			const string __id = "endAnimations.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the callback for the six-argument overload, the same way as the other `cb_`
		/// fields.
		/// </summary>
		static global::System.Delegate? cb_finishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
#pragma warning disable 0169
		static global::System.Delegate GetFinishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler ()
		{
			if (cb_finishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ is null)
				cb_finishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZJIL_Z) n_FinishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_);
			return cb_finishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
		}

		/// <summary>
		/// The parameters arrive in Java signature order. `horizontal`, `shouldAnimate`, `duration`
		/// and `itemPosition` are JNI primitives and are passed through unchanged; only the two
		/// object references need a peer lookup.
		/// </summary>
		static unsafe bool n_FinishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ (nint jnienv, nint native__this, nint native_holder, bool horizontal, bool shouldAnimate, long duration, int itemPosition, nint native_resultAction)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction? resultAction = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (native_resultAction, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The bool is returned to Java unchanged, so whatever an override decides becomes the
			// Java method's result.
			bool __ret = __this.FinishSwipeSlideToDefaultPosition (holder, horizontal, shouldAnimate, duration, itemPosition, resultAction);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature reads as follows: ViewHolder (`L…;`), boolean `Z`, boolean `Z`, long
		/// `J`, int `I`, SwipeResultAction (`L…;`), returning boolean `Z`. This is the same order
		/// as the six C# parameters and the six buffer slots below.
		/// </summary>
		[global::Android.Runtime.Register ("finishSwipeSlideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z", "GetFinishSwipeSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler")]
		public virtual unsafe bool FinishSwipeSlideToDefaultPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, bool horizontal, bool shouldAnimate, long duration, int itemPosition, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction? resultAction)
		{
			const string __id = "finishSwipeSlideToDefaultPosition.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z";
			try {
				// There are six slots, one per parameter. Slot 0 is holder, slot 1 horizontal,
				// slot 2 shouldAnimate, slot 3 duration, slot 4 itemPosition and slot 5
				// resultAction. Reordering them would send values to the wrong Java parameters,
				// because JNI does not check the types of buffer slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (horizontal);
				__args [2] = new JniArgumentValue (shouldAnimate);
				__args [3] = new JniArgumentValue (duration);
				__args [4] = new JniArgumentValue (itemPosition);
				// A null `resultAction` is sent as a Java null, the same way as a null holder.
				__args [5] = new JniArgumentValue ((resultAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) resultAction).Handle);
				// Java's boolean result is returned only after the call finishes; the finally
				// block still runs afterwards to keep both wrappers alive.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both reference arguments need `KeepAlive`, because either wrapper's handle must
				// survive until the call has returned.
				global::System.GC.KeepAlive (holder);
				global::System.GC.KeepAlive (resultAction);
			}
		}

		static global::System.Delegate? cb_finishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
#pragma warning disable 0169
		static global::System.Delegate GetFinishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler ()
		{
			if (cb_finishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ is null)
				cb_finishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZJIL_Z) n_FinishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_);
			return cb_finishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
		}

		/// <summary>
		/// This is the same as the default-position callback, except that the second argument is
		/// the int `dir` instead of the bool `horizontal`, matching the `I` in the signature.
		/// </summary>
		static unsafe bool n_FinishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ (nint jnienv, nint native__this, nint native_holder, int dir, bool shouldAnimate, long duration, int itemPosition, nint native_resultAction)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction? resultAction = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (native_resultAction, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.FinishSwipeSlideToOutsideOfWindow (holder, dir, shouldAnimate, duration, itemPosition, resultAction);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature `(…ViewHolder;IZJI…SwipeResultAction;)Z` reads: holder, int dir, boolean
		/// shouldAnimate, long duration, int itemPosition, action, returning boolean.
		/// </summary>
		[global::Android.Runtime.Register ("finishSwipeSlideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z", "GetFinishSwipeSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler")]
		public virtual unsafe bool FinishSwipeSlideToOutsideOfWindow (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int dir, bool shouldAnimate, long duration, int itemPosition, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction? resultAction)
		{
			const string __id = "finishSwipeSlideToOutsideOfWindow.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// `dir` is forwarded as a raw int with no range check here. Any value, not only 0
				// to 3, reaches Java as given.
				__args [1] = new JniArgumentValue (dir);
				__args [2] = new JniArgumentValue (shouldAnimate);
				__args [3] = new JniArgumentValue (duration);
				__args [4] = new JniArgumentValue (itemPosition);
				__args [5] = new JniArgumentValue ((resultAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) resultAction).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (holder);
				global::System.GC.KeepAlive (resultAction);
			}
		}

		static global::System.Delegate? cb_getSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		static global::System.Delegate GetGetSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_getSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
				cb_getSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_getSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Returns the holder's X translation as an int, matching `I` in the signature. An override
		/// of `GetSwipeContainerViewTranslationX` supplies the value.
		/// </summary>
		static unsafe int n_GetSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (nint jnienv, nint native__this, nint native_holder)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetSwipeContainerViewTranslationX (holder);
		}

		/// <summary>
		/// The method takes one ViewHolder and returns an int. A null holder is sent to Java as
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("getSwipeContainerViewTranslationX", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I", "GetGetSwipeContainerViewTranslationX_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe int GetSwipeContainerViewTranslationX (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
		{
			const string __id = "getSwipeContainerViewTranslationX.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// Java's int result is read in the try block and returned after the `KeepAlive` in
				// the finally block.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		static global::System.Delegate? cb_getSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		static global::System.Delegate GetGetSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_getSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
				cb_getSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_getSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// This is the Y counterpart of the X callback, with the same shape and the same int
		/// return.
		/// </summary>
		static unsafe int n_GetSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (nint jnienv, nint native__this, nint native_holder)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetSwipeContainerViewTranslationY (holder);
		}

		/// <summary>
		/// This mirrors `GetSwipeContainerViewTranslationX` but calls the Java method
		/// `getSwipeContainerViewTranslationY`. The two ids differ only in their last letter, so a
		/// typo here silently calls the wrong axis.
		/// </summary>
		[global::Android.Runtime.Register ("getSwipeContainerViewTranslationY", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I", "GetGetSwipeContainerViewTranslationY_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe int GetSwipeContainerViewTranslationY (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
		{
			const string __id = "getSwipeContainerViewTranslationY.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		/// <summary>
		/// The field keeps the Java-based name `isRunning`, while its handler and callback use
		/// `InvokeIsRunning`. The Register attribute links them by the handler's name string.
		/// </summary>
		static global::System.Delegate? cb_isRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		static global::System.Delegate GetInvokeIsRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_isRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ is null)
				cb_isRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InvokeIsRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_isRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		static unsafe bool n_InvokeIsRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (nint jnienv, nint native__this, nint native_holder)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.InvokeIsRunning (holder);
		}

		/// <summary>
		/// This binds to the Java overload `isRunning(ViewHolder)`, which is separate from the
		/// `IsRunning` property. JNI tells the two apart by signature: this one is
		/// `(…ViewHolder;)Z`, the other is `()Z`.
		/// </summary>
		[global::Android.Runtime.Register ("isRunning", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetInvokeIsRunning_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe bool InvokeIsRunning (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
		{
			const string __id = "isRunning.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		static global::System.Delegate? cb_slideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJ;
		static global::System.Delegate GetSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJHandler ()
		{
			if (cb_slideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJ is null)
				cb_slideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZJ_V) n_SlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJ);
			return cb_slideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJ;
		}

		/// <summary>
		/// The four values arrive in the order holder, horizontal, shouldAnimate, duration,
		/// matching `ZZJ` after the holder in the signature.
		/// </summary>
		static unsafe void n_SlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJ (nint jnienv, nint native__this, nint native_holder, bool horizontal, bool shouldAnimate, long duration)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SlideToDefaultPosition (holder, horizontal, shouldAnimate, duration);
		}

		/// <summary>
		/// This is the void form: the same first four arguments as
		/// `FinishSwipeSlideToDefaultPosition`, but with no item position, no result action and no
		/// return value.
		/// </summary>
		[global::Android.Runtime.Register ("slideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJ)V", "GetSlideToDefaultPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ZZJHandler")]
		public virtual unsafe void SlideToDefaultPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, bool horizontal, bool shouldAnimate, long duration)
		{
			const string __id = "slideToDefaultPosition.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJ)V";
			try {
				// There are four slots: holder, horizontal, shouldAnimate and duration, in
				// signature order `(L…;ZZJ)V`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (horizontal);
				__args [2] = new JniArgumentValue (shouldAnimate);
				__args [3] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		static global::System.Delegate? cb_slideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJ;
		static global::System.Delegate GetSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJHandler ()
		{
			if (cb_slideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJ is null)
				cb_slideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZJ_V) n_SlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJ);
			return cb_slideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJ;
		}

		/// <summary>
		/// This differs from the default-position callback only in its second parameter, an int
		/// `dir` in place of the bool `horizontal`, matching `IZJ`.
		/// </summary>
		static unsafe void n_SlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJ (nint jnienv, nint native__this, nint native_holder, int dir, bool shouldAnimate, long duration)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SlideToOutsideOfWindow (holder, dir, shouldAnimate, duration);
		}

		/// <summary>
		/// This is the void form of `FinishSwipeSlideToOutsideOfWindow`, with the same first four
		/// arguments and no item position or result action.
		/// </summary>
		[global::Android.Runtime.Register ("slideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJ)V", "GetSlideToOutsideOfWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IZJHandler")]
		public virtual unsafe void SlideToOutsideOfWindow (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int dir, bool shouldAnimate, long duration)
		{
			const string __id = "slideToOutsideOfWindow.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (dir);
				__args [2] = new JniArgumentValue (shouldAnimate);
				__args [3] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}

		static global::System.Delegate? cb_slideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJ;
		static global::System.Delegate GetSlideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJHandler ()
		{
			if (cb_slideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJ is null)
				cb_slideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFZZZJ_V) n_SlideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJ);
			return cb_slideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJ;
		}

		/// <summary>
		/// The signature `FZZZJ` after the holder gives a float amount, three booleans
		/// (proportionalAmount, horizontal, shouldAnimate) and a long duration.
		/// </summary>
		static unsafe void n_SlideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJ (nint jnienv, nint native__this, nint native_holder, float amount, bool proportionalAmount, bool horizontal, bool shouldAnimate, long duration)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SlideToSpecifiedPosition (holder, amount, proportionalAmount, horizontal, shouldAnimate, duration);
		}

		/// <summary>
		/// `amount` and `proportionalAmount` are forwarded unchanged; this layer does no scaling or
		/// clamping.
		/// </summary>
		[global::Android.Runtime.Register ("slideToSpecifiedPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZZZJ)V", "GetSlideToSpecifiedPosition_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_FZZZJHandler")]
		public virtual unsafe void SlideToSpecifiedPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, float amount, bool proportionalAmount, bool horizontal, bool shouldAnimate, long duration)
		{
			const string __id = "slideToSpecifiedPosition.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZZZJ)V";
			try {
				// There are six slots in signature order. Swapping slots 2, 3 and 4 would still
				// pass JNI, because all three are booleans, but the flags would reach the wrong
				// Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// `amount` is sent as a JNI float `F`, so it is stored in the float member of
				// `JniArgumentValue`.
				__args [1] = new JniArgumentValue (amount);
				__args [2] = new JniArgumentValue (proportionalAmount);
				__args [3] = new JniArgumentValue (horizontal);
				__args [4] = new JniArgumentValue (shouldAnimate);
				__args [5] = new JniArgumentValue (duration);
				// No result is read back, because the Java method returns `V`.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (holder);
			}
		}
	}
}
