/*
 * Exposes a Java swipeable RecyclerView view holder class to C#, so managed code can read and set
 * its swipe settings and state, and can subclass it. Calls run in two directions through the
 * shared static _members table. Each C# property or method forwards to the Java method over JNI.
 * Each static n_ method receives a call made on the Java side and forwards it to the managed
 * instance, so an override in a C# subclass runs in place of the Java code. The Get...Handler
 * methods, named inside the Register attributes, give the runtime a cached delegate for each n_
 * method. A subclass must supply SwipeableContainerView, which has no Java body to forward to
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']"
    [global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/utils/AbstractSwipeableItemViewHolder", DoNotGenerateAcw=true)]
    public abstract class AbstractSwipeableItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder {
        /// <summary>
        /// One JniPeerMembers instance for the class, keyed by the Java class name and this managed
        /// type. Every invocation below looks up and caches its Java method through it, so the
        /// class name string must match the Java class exactly or those lookups fail at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/utils/AbstractSwipeableItemViewHolder", typeof (AbstractSwipeableItemViewHolder));

        /// <summary>
        /// Raw JNI handle of the Java class itself rather than of any instance, taken from the same
        /// _members table so it names the class the instance calls use.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning this class's members makes the base ViewHolder machinery resolve methods
            // against this Java class instead of the ViewHolder class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the same Java class handle as _members, so runtime code that reads the
            // threshold values agrees with the JniPeerMembers-based calls in this class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is AbstractSwipeableItemViewHolder itself, the typeof value given to
            // _members above.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. The handle and its
        /// ownership come from the caller, and nothing new is created on the Java side.
        /// </summary>
        protected AbstractSwipeableItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/constructor[@name='AbstractSwipeableItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register (".ctor", "(Landroid/view/View;)V", "")]
        public unsafe AbstractSwipeableItemViewHolder (global::Android.Views.View itemView)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when the Java side created the object first and the
            // runtime is building its managed peer. Running the steps below in that case would
            // create a second Java object, so the constructor returns here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One JNI argument slot, matching the single View parameter in the
                // "(Landroid/view/View;)V" constructor signature. It lives on the stack and is
                // gone once the constructor returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null itemView becomes IntPtr.Zero, which is a Java null. A non-null one passes
                // its existing handle; no new reference is made for it.
                __args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
                // Passing GetType() rather than this class means a C# subclass gets an instance of
                // its own Java counterpart class, which can forward overridden methods back to
                // managed code.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args);
                // The peer takes ownership of the returned local reference before the Java
                // constructor runs. Any call the constructor makes back into managed code can then
                // already find this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments. The signature string here
                // must equal the one given to StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
            } finally {
                // Keeps itemView reachable until the JNI calls finish. Without it, the View's
                // managed peer could be collected while only its raw handle sits in __args.
                global::System.GC.KeepAlive (itemView);
            }
        }

        /// <summary>
        /// Cached delegate for n_GetAfterSwipeReaction. It is static so that one delegate serves
        /// every instance and stays referenced for as long as native code may call it.
        /// </summary>
        static Delegate cb_getAfterSwipeReaction;
#pragma warning disable 0169
        /// <summary>
        /// Named by string in the getter's Register attribute. The runtime calls it when it
        /// registers the Java native methods of a C# subclass, which is why no C# code in this
        /// class calls it.
        /// </summary>
        static Delegate GetGetAfterSwipeReactionHandler ()
        {
            // The delegate is created on the first request only, and each later request returns
            // the same one.
            if (cb_getAfterSwipeReaction == null)
                cb_getAfterSwipeReaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAfterSwipeReaction);
            return cb_getAfterSwipeReaction;
        }

        /// <summary>
        /// Entry point for Java calling getAfterSwipeReaction on an object that has a managed peer.
        /// jnienv and native__this are the raw JNI environment and the Java this reference.
        /// </summary>
        static int n_GetAfterSwipeReaction (IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because native__this belongs to the Java caller. The lookup finds
            // the existing managed peer, and reading the virtual property runs a C# override if
            // there is one.
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AfterSwipeReaction;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same lazy caching as cb_getAfterSwipeReaction, but for the setter's entry point.
        /// </summary>
        static Delegate cb_setAfterSwipeReaction_I;
#pragma warning disable 0169
        static Delegate GetSetAfterSwipeReaction_IHandler ()
        {
            if (cb_setAfterSwipeReaction_I == null)
                cb_setAfterSwipeReaction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAfterSwipeReaction_I);
            return cb_setAfterSwipeReaction_I;
        }

        /// <summary>
        /// reaction arrives as the Java int and goes through the virtual setter unchanged. This
        /// layer does no range check.
        /// </summary>
        static void n_SetAfterSwipeReaction_I (IntPtr jnienv, IntPtr native__this, int reaction)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AfterSwipeReaction = reaction;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors forward to the Java methods named in their Register attributes, so any
        /// int the Java side accepts passes through.
        /// </summary>
        public virtual unsafe int AfterSwipeReaction {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getAfterSwipeReaction' and count(parameter)=0]"
            [Register ("getAfterSwipeReaction", "()I", "GetGetAfterSwipeReactionHandler")]
            get {
                // Key into the _members method cache, built from the Java method name and its JNI
                // signature. "()I" means no arguments and an int result. If the key does not match
                // the Java method, the lookup fails at runtime.
                const string __id = "getAfterSwipeReaction.()I";
                // The argument pointer is null because the getter takes none. When the instance's
                // runtime type is a C# subclass, the helper calls the Java method non-virtually,
                // so a subclass override that calls base reaches the Java code instead of
                // recursing into itself.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setAfterSwipeReaction", "(I)V", "GetSetAfterSwipeReaction_IHandler")] set {
                const string __id = "setAfterSwipeReaction.(I)V";
                // One slot for the single int parameter in "(I)V"; the count must match the
                // descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Void call; any exception the Java setter raises surfaces through this call.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java-side reads of the down amount, built once by the handler below.
        /// </summary>
        static Delegate cb_getMaxDownSwipeAmount;
#pragma warning disable 0169
        static Delegate GetGetMaxDownSwipeAmountHandler ()
        {
            if (cb_getMaxDownSwipeAmount == null)
                cb_getMaxDownSwipeAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxDownSwipeAmount);
            return cb_getMaxDownSwipeAmount;
        }

        /// <summary>
        /// Returns the float from the managed property as-is. A C# override of MaxDownSwipeAmount
        /// is what Java sees here.
        /// </summary>
        static float n_GetMaxDownSwipeAmount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxDownSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate cb_setMaxDownSwipeAmount_F;
#pragma warning disable 0169
        static Delegate GetSetMaxDownSwipeAmount_FHandler ()
        {
            if (cb_setMaxDownSwipeAmount_F == null)
                cb_setMaxDownSwipeAmount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxDownSwipeAmount_F);
            return cb_setMaxDownSwipeAmount_F;
        }

        static void n_SetMaxDownSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float amount)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxDownSwipeAmount = amount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Float property forwarded to the Java getter and setter pair. No clamping or sign check
        /// happens in this layer.
        /// </summary>
        public virtual unsafe float MaxDownSwipeAmount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxDownSwipeAmount' and count(parameter)=0]"
            [Register ("getMaxDownSwipeAmount", "()F", "GetGetMaxDownSwipeAmountHandler")]
            get {
                // "()F" means no arguments and a float result, which is why the helper used is the
                // Single variant.
                const string __id = "getMaxDownSwipeAmount.()F";
                // Float results come back through InvokeVirtualSingleMethod. Using an Int32 helper
                // with this descriptor would not match the Java return type.
                return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setMaxDownSwipeAmount", "(F)V", "GetSetMaxDownSwipeAmount_FHandler")] set {
                const string __id = "setMaxDownSwipeAmount.(F)V";
                // A float value fills the one slot declared by "(F)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Getter delegate for the left amount, cached in the same way as the down amount.
        /// </summary>
        static Delegate cb_getMaxLeftSwipeAmount;
#pragma warning disable 0169
        static Delegate GetGetMaxLeftSwipeAmountHandler ()
        {
            if (cb_getMaxLeftSwipeAmount == null)
                cb_getMaxLeftSwipeAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxLeftSwipeAmount);
            return cb_getMaxLeftSwipeAmount;
        }

        static float n_GetMaxLeftSwipeAmount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxLeftSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate cb_setMaxLeftSwipeAmount_F;
#pragma warning disable 0169
        static Delegate GetSetMaxLeftSwipeAmount_FHandler ()
        {
            if (cb_setMaxLeftSwipeAmount_F == null)
                cb_setMaxLeftSwipeAmount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxLeftSwipeAmount_F);
            return cb_setMaxLeftSwipeAmount_F;
        }

        static void n_SetMaxLeftSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float amount)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxLeftSwipeAmount = amount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same forwarding pattern as MaxDownSwipeAmount, bound to the left-side Java getter and
        /// setter.
        /// </summary>
        public virtual unsafe float MaxLeftSwipeAmount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxLeftSwipeAmount' and count(parameter)=0]"
            [Register ("getMaxLeftSwipeAmount", "()F", "GetGetMaxLeftSwipeAmountHandler")]
            get {
                const string __id = "getMaxLeftSwipeAmount.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setMaxLeftSwipeAmount", "(F)V", "GetSetMaxLeftSwipeAmount_FHandler")] set {
                const string __id = "setMaxLeftSwipeAmount.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Getter delegate for the right amount, created on first use.
        /// </summary>
        static Delegate cb_getMaxRightSwipeAmount;
#pragma warning disable 0169
        static Delegate GetGetMaxRightSwipeAmountHandler ()
        {
            if (cb_getMaxRightSwipeAmount == null)
                cb_getMaxRightSwipeAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxRightSwipeAmount);
            return cb_getMaxRightSwipeAmount;
        }

        static float n_GetMaxRightSwipeAmount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxRightSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate cb_setMaxRightSwipeAmount_F;
#pragma warning disable 0169
        static Delegate GetSetMaxRightSwipeAmount_FHandler ()
        {
            if (cb_setMaxRightSwipeAmount_F == null)
                cb_setMaxRightSwipeAmount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxRightSwipeAmount_F);
            return cb_setMaxRightSwipeAmount_F;
        }

        static void n_SetMaxRightSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float amount)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxRightSwipeAmount = amount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same forwarding pattern, bound to the right-side Java getter and setter.
        /// </summary>
        public virtual unsafe float MaxRightSwipeAmount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxRightSwipeAmount' and count(parameter)=0]"
            [Register ("getMaxRightSwipeAmount", "()F", "GetGetMaxRightSwipeAmountHandler")]
            get {
                const string __id = "getMaxRightSwipeAmount.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setMaxRightSwipeAmount", "(F)V", "GetSetMaxRightSwipeAmount_FHandler")] set {
                const string __id = "setMaxRightSwipeAmount.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Getter delegate for the up amount, created on first use.
        /// </summary>
        static Delegate cb_getMaxUpSwipeAmount;
#pragma warning disable 0169
        static Delegate GetGetMaxUpSwipeAmountHandler ()
        {
            if (cb_getMaxUpSwipeAmount == null)
                cb_getMaxUpSwipeAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxUpSwipeAmount);
            return cb_getMaxUpSwipeAmount;
        }

        static float n_GetMaxUpSwipeAmount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxUpSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate cb_setMaxUpSwipeAmount_F;
#pragma warning disable 0169
        static Delegate GetSetMaxUpSwipeAmount_FHandler ()
        {
            if (cb_setMaxUpSwipeAmount_F == null)
                cb_setMaxUpSwipeAmount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxUpSwipeAmount_F);
            return cb_setMaxUpSwipeAmount_F;
        }

        static void n_SetMaxUpSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float amount)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxUpSwipeAmount = amount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same forwarding pattern, bound to the up-side Java getter and setter.
        /// </summary>
        public virtual unsafe float MaxUpSwipeAmount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxUpSwipeAmount' and count(parameter)=0]"
            [Register ("getMaxUpSwipeAmount", "()F", "GetGetMaxUpSwipeAmountHandler")]
            get {
                const string __id = "getMaxUpSwipeAmount.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setMaxUpSwipeAmount", "(F)V", "GetSetMaxUpSwipeAmount_FHandler")] set {
                const string __id = "setMaxUpSwipeAmount.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for the Java boolean getter. Its Java name starts with "is", unlike the
        /// other getters in this class.
        /// </summary>
        static Delegate cb_isProportionalSwipeAmountModeEnabled;
#pragma warning disable 0169
        static Delegate GetIsProportionalSwipeAmountModeEnabledHandler ()
        {
            if (cb_isProportionalSwipeAmountModeEnabled == null)
                cb_isProportionalSwipeAmountModeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProportionalSwipeAmountModeEnabled);
            return cb_isProportionalSwipeAmountModeEnabled;
        }

        /// <summary>
        /// The bool result of the managed property becomes the Java boolean return value.
        /// </summary>
        static bool n_IsProportionalSwipeAmountModeEnabled (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProportionalSwipeAmountModeEnabled;
        }
#pragma warning restore 0169

        static Delegate cb_setProportionalSwipeAmountModeEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetProportionalSwipeAmountModeEnabled_ZHandler ()
        {
            if (cb_setProportionalSwipeAmountModeEnabled_Z == null)
                cb_setProportionalSwipeAmountModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetProportionalSwipeAmountModeEnabled_Z);
            return cb_setProportionalSwipeAmountModeEnabled_Z;
        }

        static void n_SetProportionalSwipeAmountModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProportionalSwipeAmountModeEnabled = enabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// The C# name drops the "is" prefix, but the Register attribute still binds the getter to
        /// isProportionalSwipeAmountModeEnabled.
        /// </summary>
        public virtual unsafe bool ProportionalSwipeAmountModeEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='isProportionalSwipeAmountModeEnabled' and count(parameter)=0]"
            [Register ("isProportionalSwipeAmountModeEnabled", "()Z", "GetIsProportionalSwipeAmountModeEnabledHandler")]
            get {
                // "()Z" marks a boolean result. The cache key must keep the "is" name exactly as
                // Java declares it.
                const string __id = "isProportionalSwipeAmountModeEnabled.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setProportionalSwipeAmountModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setProportionalSwipeAmountModeEnabled", "(Z)V", "GetSetProportionalSwipeAmountModeEnabled_ZHandler")] set {
                const string __id = "setProportionalSwipeAmountModeEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The bool becomes a JNI boolean in the single slot declared by "(Z)V".
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-side read of the horizontal slide amount.
        /// </summary>
        static Delegate cb_getSwipeItemHorizontalSlideAmount;
#pragma warning disable 0169
        static Delegate GetGetSwipeItemHorizontalSlideAmountHandler ()
        {
            if (cb_getSwipeItemHorizontalSlideAmount == null)
                cb_getSwipeItemHorizontalSlideAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSwipeItemHorizontalSlideAmount);
            return cb_getSwipeItemHorizontalSlideAmount;
        }

        static float n_GetSwipeItemHorizontalSlideAmount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeItemHorizontalSlideAmount;
        }
#pragma warning restore 0169

        static Delegate cb_setSwipeItemHorizontalSlideAmount_F;
#pragma warning disable 0169
        static Delegate GetSetSwipeItemHorizontalSlideAmount_FHandler ()
        {
            if (cb_setSwipeItemHorizontalSlideAmount_F == null)
                cb_setSwipeItemHorizontalSlideAmount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSwipeItemHorizontalSlideAmount_F);
            return cb_setSwipeItemHorizontalSlideAmount_F;
        }

        static void n_SetSwipeItemHorizontalSlideAmount_F (IntPtr jnienv, IntPtr native__this, float amount)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeItemHorizontalSlideAmount = amount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Float pair forwarded to getSwipeItemHorizontalSlideAmount and
        /// setSwipeItemHorizontalSlideAmount. Values pass through without conversion.
        /// </summary>
        public virtual unsafe float SwipeItemHorizontalSlideAmount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeItemHorizontalSlideAmount' and count(parameter)=0]"
            [Register ("getSwipeItemHorizontalSlideAmount", "()F", "GetGetSwipeItemHorizontalSlideAmountHandler")]
            get {
                const string __id = "getSwipeItemHorizontalSlideAmount.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setSwipeItemHorizontalSlideAmount", "(F)V", "GetSetSwipeItemHorizontalSlideAmount_FHandler")] set {
                const string __id = "setSwipeItemHorizontalSlideAmount.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-side read of the vertical slide amount.
        /// </summary>
        static Delegate cb_getSwipeItemVerticalSlideAmount;
#pragma warning disable 0169
        static Delegate GetGetSwipeItemVerticalSlideAmountHandler ()
        {
            if (cb_getSwipeItemVerticalSlideAmount == null)
                cb_getSwipeItemVerticalSlideAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSwipeItemVerticalSlideAmount);
            return cb_getSwipeItemVerticalSlideAmount;
        }

        static float n_GetSwipeItemVerticalSlideAmount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeItemVerticalSlideAmount;
        }
#pragma warning restore 0169

        static Delegate cb_setSwipeItemVerticalSlideAmount_F;
#pragma warning disable 0169
        static Delegate GetSetSwipeItemVerticalSlideAmount_FHandler ()
        {
            if (cb_setSwipeItemVerticalSlideAmount_F == null)
                cb_setSwipeItemVerticalSlideAmount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSwipeItemVerticalSlideAmount_F);
            return cb_setSwipeItemVerticalSlideAmount_F;
        }

        static void n_SetSwipeItemVerticalSlideAmount_F (IntPtr jnienv, IntPtr native__this, float amount)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeItemVerticalSlideAmount = amount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Vertical counterpart of SwipeItemHorizontalSlideAmount, with the same forwarding and no
        /// conversion.
        /// </summary>
        public virtual unsafe float SwipeItemVerticalSlideAmount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeItemVerticalSlideAmount' and count(parameter)=0]"
            [Register ("getSwipeItemVerticalSlideAmount", "()F", "GetGetSwipeItemVerticalSlideAmountHandler")]
            get {
                const string __id = "getSwipeItemVerticalSlideAmount.()F";
                return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
            [global::Android.Runtime.Register ("setSwipeItemVerticalSlideAmount", "(F)V", "GetSetSwipeItemVerticalSlideAmount_FHandler")] set {
                const string __id = "setSwipeItemVerticalSlideAmount.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java reading the swipe result through a managed peer.
        /// </summary>
        static Delegate cb_getSwipeResult;
#pragma warning disable 0169
        static Delegate GetGetSwipeResultHandler ()
        {
            if (cb_getSwipeResult == null)
                cb_getSwipeResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSwipeResult);
            return cb_getSwipeResult;
        }

        static int n_GetSwipeResult (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeResult;
        }
#pragma warning restore 0169

        static Delegate cb_setSwipeResult_I;
#pragma warning disable 0169
        static Delegate GetSetSwipeResult_IHandler ()
        {
            if (cb_setSwipeResult_I == null)
                cb_setSwipeResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSwipeResult_I);
            return cb_setSwipeResult_I;
        }

        static void n_SetSwipeResult_I (IntPtr jnienv, IntPtr native__this, int result)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeResult = result;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int property forwarded to getSwipeResult and setSwipeResult. Whatever int codes the Java
        /// side uses pass through untouched.
        /// </summary>
        public virtual unsafe int SwipeResult {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeResult' and count(parameter)=0]"
            [Register ("getSwipeResult", "()I", "GetGetSwipeResultHandler")]
            get {
                const string __id = "getSwipeResult.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setSwipeResult", "(I)V", "GetSetSwipeResult_IHandler")] set {
                const string __id = "setSwipeResult.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for the object-returning getter. It is the only property in this class
        /// that exposes a reference type from Java without also being abstract.
        /// </summary>
        static Delegate cb_getSwipeState;
#pragma warning disable 0169
        static Delegate GetGetSwipeStateHandler ()
        {
            if (cb_getSwipeState == null)
                cb_getSwipeState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwipeState);
            return cb_getSwipeState;
        }

        /// <summary>
        /// Returns an IntPtr rather than an object because JNI expects an object reference.
        /// </summary>
        static IntPtr n_GetSwipeState (IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives Java a fresh local reference to the returned object, or
            // IntPtr.Zero when the property is null. The peer therefore keeps ownership of its own
            // handle.
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only, because only getSwipeState is bound and no setter is registered. It is
        /// nullable because the Java method may return null.
        /// </summary>
        public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.SwipeableItemState? SwipeState {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeState' and count(parameter)=0]"
            [Register ("getSwipeState", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemState;", "GetGetSwipeStateHandler")]
            get {
                const string __id = "getSwipeState.()Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemState;";
                // The Java result arrives as a local reference. GetObject with TransferLocalRef
                // takes ownership of it and returns an existing peer or a new wrapper; a null
                // reference yields null.
                return Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.SwipeableItemState>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java reading the state flags through a managed peer.
        /// </summary>
        static Delegate cb_getSwipeStateFlags;
#pragma warning disable 0169
        static Delegate GetGetSwipeStateFlagsHandler ()
        {
            if (cb_getSwipeStateFlags == null)
                cb_getSwipeStateFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSwipeStateFlags);
            return cb_getSwipeStateFlags;
        }

        static int n_GetSwipeStateFlags (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeStateFlags;
        }
#pragma warning restore 0169

        static Delegate cb_setSwipeStateFlags_I;
#pragma warning disable 0169
        static Delegate GetSetSwipeStateFlags_IHandler ()
        {
            if (cb_setSwipeStateFlags_I == null)
                cb_setSwipeStateFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSwipeStateFlags_I);
            return cb_setSwipeStateFlags_I;
        }

        static void n_SetSwipeStateFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
        {
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeStateFlags = flags;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int flags forwarded to getSwipeStateFlags and setSwipeStateFlags. The bits are stored
        /// and read exactly as given, with no masking here.
        /// </summary>
        public virtual unsafe int SwipeStateFlags {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeStateFlags' and count(parameter)=0]"
            [Register ("getSwipeStateFlags", "()I", "GetGetSwipeStateFlagsHandler")]
            get {
                const string __id = "getSwipeStateFlags.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setSwipeStateFlags", "(I)V", "GetSetSwipeStateFlags_IHandler")] set {
                const string __id = "setSwipeStateFlags.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate that lets Java reach the abstract container view getter below.
        /// </summary>
        static Delegate cb_getSwipeableContainerView;
#pragma warning disable 0169
        static Delegate GetGetSwipeableContainerViewHandler ()
        {
            if (cb_getSwipeableContainerView == null)
                cb_getSwipeableContainerView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwipeableContainerView);
            return cb_getSwipeableContainerView;
        }

        /// <summary>
        /// This is the only path by which Java can obtain the container view, since the C# property
        /// has no Java body to call.
        /// </summary>
        static IntPtr n_GetSwipeableContainerView (IntPtr jnienv, IntPtr native__this)
        {
            // Reads the subclass's override of the abstract property. A null view is returned to
            // Java as IntPtr.Zero.
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwipeableContainerView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Every concrete subclass must return the view that slides during a swipe. Only a getter
        /// is registered, so Java asks for the view but never sets it.
        /// </summary>
        public abstract global::Android.Views.View? SwipeableContainerView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeableContainerView' and count(parameter)=0]"
            [Register ("getSwipeableContainerView", "()Landroid/view/View;", "GetGetSwipeableContainerViewHandler")] get;
        }

        /// <summary>
        /// Cached delegate for the three-argument callback, created on first request.
        /// </summary>
        static Delegate cb_onSlideAmountUpdated_FFZ;
#pragma warning disable 0169
        static Delegate GetOnSlideAmountUpdated_FFZHandler ()
        {
            if (cb_onSlideAmountUpdated_FFZ == null)
                cb_onSlideAmountUpdated_FFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFZ_V) n_OnSlideAmountUpdated_FFZ);
            return cb_onSlideAmountUpdated_FFZ;
        }

        /// <summary>
        /// Java passes both amounts and the swiping flag in declaration order. The parameter list
        /// must stay in step with the "(FFZ)V" descriptor.
        /// </summary>
        static void n_OnSlideAmountUpdated_FFZ (IntPtr jnienv, IntPtr native__this, float horizontalAmount, float verticalAmount, bool isSwiping)
        {
            // Dispatches to the virtual method, so a subclass override sees the values first. That
            // override decides whether to call base and reach the Java implementation.
            Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnSlideAmountUpdated (horizontalAmount, verticalAmount, isSwiping);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='onSlideAmountUpdated' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
        [Register ("onSlideAmountUpdated", "(FFZ)V", "GetOnSlideAmountUpdated_FFZHandler")]
        public virtual unsafe void OnSlideAmountUpdated (float horizontalAmount, float verticalAmount, bool isSwiping)
        {
            // Decoding "(FFZ)V" gives float, float, boolean and a void result. Those are
            // horizontalAmount, verticalAmount and isSwiping, in that order.
            const string __id = "onSlideAmountUpdated.(FFZ)V";
            // Three slots, one for each parameter in the descriptor. A different count would make
            // the JNI call read the wrong arguments.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (horizontalAmount);
            __args [1] = new JniArgumentValue (verticalAmount);
            // isSwiping becomes a JNI boolean in the last slot, matching the Z in the descriptor.
            __args [2] = new JniArgumentValue (isSwiping);
            // For a C# subclass instance this calls the Java method non-virtually, so
            // base.OnSlideAmountUpdated in an override does not call back into the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

    }
}
