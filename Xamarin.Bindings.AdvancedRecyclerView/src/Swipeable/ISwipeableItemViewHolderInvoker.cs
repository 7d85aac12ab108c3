/*
 * Lets managed code drive a Java object that implements the swipeable item view holder interface,
 * and lets Java call into managed implementations of the same interface. The constructor checks
 * the raw handle against the interface class. It then keeps the object's own runtime class in a
 * global reference, which every member uses to look up its JNI method ID on first use and cache it
 * per instance. Managed members pack their arguments into stack-allocated JValue arrays and call
 * through JNI on Handle. In the other direction, static n_ methods find the managed peer from the
 * incoming this-handle and forward to the interface member, while Get…Handler methods build and
 * cache the delegates that wrap them. Dispose releases the class reference before the base object
 * is torn down.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable
{
    /// <summary>
    /// Maps this type to the Java interface name. DoNotGenerateAcw stops the Android build from
    /// creating a Java callable wrapper for it, so the existing Java type is used as is.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemViewHolder", DoNotGenerateAcw = true)]
    internal class ISwipeableItemViewHolderInvoker : Java.Lang.Object, ISwipeableItemViewHolder
    {
        /// <summary>
        /// Shared by every instance and keyed by the Java interface name. Its JniPeerType gives the
        /// interface class that Validate tests against, and its ManagedPeerType backs
        /// ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemViewHolder", typeof(ISwipeableItemViewHolderInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which can be any class
        /// implementing the interface. It is set once in the constructor, used by every GetMethodID
        /// call below, and reset to zero in Dispose.
        /// </summary>
        private nint class_ref;

        /// <summary>
        /// Handle of the interface class itself, taken from the shared peer members. Within this
        /// type it is read only by Validate for the instance-of check; method lookups use the
        /// per-instance class_ref instead.
        /// </summary>
        private static nint java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared peer-member table, so base-class lookups resolve against the
        /// interface entry rather than the Java.Lang.Object entry. The attributes hide this
        /// plumbing from the debugger and from ordinary code completion.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState)global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState)global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            // Reports the per-instance class reference to the base class. After Dispose this reads
            // IntPtr.Zero.
            get
            {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState)global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            // Reports the managed peer type recorded in the shared members table.
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Turns a raw JNI handle into the managed interface through the runtime's object lookup,
        /// which reuses an existing peer or creates a wrapper. The transfer value decides who owns
        /// the handle afterwards. For example, TransferLocalRef lets the wrapper release the
        /// caller's local reference.
        /// </summary>
        public static global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder? GetObject(nint handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, so the type check happens before the
        /// base class takes ownership of the handle. A match returns the handle unchanged. A
        /// mismatch throws InvalidCastException that names the object's real Java class and the
        /// expected interface name, and no wrapper is built.
        /// </summary>
        static IntPtr Validate(nint handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.milaro.android.widget.advrecyclerview.swipeable.SwipeableItemViewHolder"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check keeps a second Dispose, or a Dispose after a failed setup, from
            // deleting a reference that is not there.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            // Clearing the field makes repeated Dispose calls harmless and leaves ThresholdClass
            // reporting zero from now on.
            this.class_ref = IntPtr.Zero;
            // The base class is disposed last, after this type has released its own class
            // reference.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handle passes through Validate before the base constructor stores it. Handle is
        /// therefore only read here once it has been accepted.
        /// </summary>
        public ISwipeableItemViewHolderInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, and a local reference is valid only in the
            // current JNI frame and thread.
            nint local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            // Promoting it to a global reference lets later property calls, possibly on other
            // threads, keep using the class. Dispose frees it.
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            // The local reference is no longer needed once the global one exists. Deleting it
            // frees its slot in the local reference table.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static, so all instances share one callback delegate. It stays null until the handler
        /// below is first asked for it.
        /// </summary>
        static Delegate? cb_getAfterSwipeReaction;

#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first request and hands back the same object afterwards.
        /// CreateDelegate wraps n_GetAfterSwipeReaction in the runtime's native-callback wrapper.
        /// Without locking, two threads racing here could each build a delegate, but both wrap the
        /// same method, so either one works.
        /// </summary>
        static Delegate GetGetAfterSwipeReactionHandler()
        {
            if (cb_getAfterSwipeReaction == null)
                cb_getAfterSwipeReaction = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAfterSwipeReaction));
            return cb_getAfterSwipeReaction;
        }

        /// <summary>
        /// Entry point used when Java calls the getter on an object backed by a managed
        /// implementation. DoNotTransfer is used because native__this belongs to the JNI caller, so
        /// the managed side must not delete it. The value comes from the managed interface
        /// property.
        /// </summary>
        static Int32 n_GetAfterSwipeReaction(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.AfterSwipeReaction;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the int setter callback. It is filled lazily in the same way as the
        /// getter delegate above.
        /// </summary>
        static Delegate? cb_setAfterSwipeReaction_I;

#pragma warning disable 0169
        static Delegate GetSetAfterSwipeReaction_IHandler()
        {
            if (cb_setAfterSwipeReaction_I == null)
                cb_setAfterSwipeReaction_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetAfterSwipeReaction_I));
            return cb_setAfterSwipeReaction_I;
        }

        /// <summary>
        /// Java passes the new value as p0. The managed peer is looked up without taking ownership
        /// of native__this, and its property is assigned directly.
        /// </summary>
        static void n_SetAfterSwipeReaction_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AfterSwipeReaction = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs are cached per instance rather than statically, because each instance may
        /// wrap a different implementing class. A zero value means the ID has not been looked up
        /// yet.
        /// </summary>
        IntPtr id_getAfterSwipeReaction;
        IntPtr id_setAfterSwipeReaction_I;
        /// <summary>
        /// Int property. The getter and setter each cost one JNI call on the wrapped object;
        /// nothing is cached on the managed side except method IDs.
        /// </summary>
        public unsafe int AfterSwipeReaction
        {
            get
            {
                // The lookup uses JNI signature "()I", meaning no arguments and an int return. A
                // JNI method ID stays valid while its class is loaded, and the global class_ref
                // keeps that class loaded.
                if (id_getAfterSwipeReaction == IntPtr.Zero)
                    id_getAfterSwipeReaction = JNIEnv.GetMethodID(class_ref, "getAfterSwipeReaction", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getAfterSwipeReaction);
            }
            set
            {
                // "(I)V" means one int argument and no return value.
                if (id_setAfterSwipeReaction_I == IntPtr.Zero)
                    id_setAfterSwipeReaction_I = JNIEnv.GetMethodID(class_ref, "setAfterSwipeReaction", "(I)V");
                // A one-element JValue buffer on the stack avoids a heap allocation. It lives only
                // until this setter returns, which is long enough for the synchronous JNI call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setAfterSwipeReaction_I, __args);
            }
        }

        static Delegate? cb_getMaxDownSwipeAmount;

#pragma warning disable 0169
        /// <summary>
        /// Same lazy, shared delegate caching as the other handlers, here for a callback that
        /// returns a float.
        /// </summary>
        static Delegate GetGetMaxDownSwipeAmountHandler()
        {
            if (cb_getMaxDownSwipeAmount == null)
                cb_getMaxDownSwipeAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetMaxDownSwipeAmount));
            return cb_getMaxDownSwipeAmount;
        }

        /// <summary>
        /// Java-to-managed float getter. It finds the peer without taking ownership of the caller's
        /// reference and returns the managed property value unchanged.
        /// </summary>
        static float n_GetMaxDownSwipeAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxDownSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate? cb_setMaxDownSwipeAmount_F;

#pragma warning disable 0169
        static Delegate GetSetMaxDownSwipeAmount_FHandler()
        {
            if (cb_setMaxDownSwipeAmount_F == null)
                cb_setMaxDownSwipeAmount_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetMaxDownSwipeAmount_F));
            return cb_setMaxDownSwipeAmount_F;
        }

        /// <summary>
        /// Java-to-managed float setter. The incoming p0 is stored into the managed property as is;
        /// no range is checked here.
        /// </summary>
        static void n_SetMaxDownSwipeAmount_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxDownSwipeAmount = p0;
        }
#pragma warning restore 0169

        IntPtr id_getMaxDownSwipeAmount;
        IntPtr id_setMaxDownSwipeAmount_F;
        /// <summary>
        /// Float property forwarded to Java. Whatever limits apply to the value are enforced on the
        /// Java side, if anywhere, not in this wrapper.
        /// </summary>
        public unsafe float MaxDownSwipeAmount
        {
            get
            {
                // "()F" means no arguments and a float return.
                if (id_getMaxDownSwipeAmount == IntPtr.Zero)
                    id_getMaxDownSwipeAmount = JNIEnv.GetMethodID(class_ref, "getMaxDownSwipeAmount", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getMaxDownSwipeAmount);
            }
            set
            {
                // "(F)V" means one float argument and no return value.
                if (id_setMaxDownSwipeAmount_F == IntPtr.Zero)
                    id_setMaxDownSwipeAmount_F = JNIEnv.GetMethodID(class_ref, "setMaxDownSwipeAmount", "(F)V");
                // The float is boxed into a JValue on the stack, so setting the value allocates
                // nothing on the managed heap.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setMaxDownSwipeAmount_F, __args);
            }
        }

        static Delegate? cb_getMaxLeftSwipeAmount;

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the float getter callback, created once and then reused by every instance.
        /// </summary>
        static Delegate GetGetMaxLeftSwipeAmountHandler()
        {
            if (cb_getMaxLeftSwipeAmount == null)
                cb_getMaxLeftSwipeAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetMaxLeftSwipeAmount));
            return cb_getMaxLeftSwipeAmount;
        }

        /// <summary>
        /// Forwards a Java call to the managed MaxLeftSwipeAmount getter on the peer found from
        /// native__this.
        /// </summary>
        static float n_GetMaxLeftSwipeAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxLeftSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate? cb_setMaxLeftSwipeAmount_F;

#pragma warning disable 0169
        static Delegate GetSetMaxLeftSwipeAmount_FHandler()
        {
            if (cb_setMaxLeftSwipeAmount_F == null)
                cb_setMaxLeftSwipeAmount_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetMaxLeftSwipeAmount_F));
            return cb_setMaxLeftSwipeAmount_F;
        }

        /// <summary>
        /// Forwards a Java call to the managed MaxLeftSwipeAmount setter, passing p0 through
        /// unchanged.
        /// </summary>
        static void n_SetMaxLeftSwipeAmount_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxLeftSwipeAmount = p0;
        }
#pragma warning restore 0169

        IntPtr id_getMaxLeftSwipeAmount;
        IntPtr id_setMaxLeftSwipeAmount_F;
        /// <summary>
        /// Float property with the same lazy-ID and single-JValue pattern as the other float
        /// properties.
        /// </summary>
        public unsafe float MaxLeftSwipeAmount
        {
            get
            {
                if (id_getMaxLeftSwipeAmount == IntPtr.Zero)
                    id_getMaxLeftSwipeAmount = JNIEnv.GetMethodID(class_ref, "getMaxLeftSwipeAmount", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getMaxLeftSwipeAmount);
            }
            set
            {
                if (id_setMaxLeftSwipeAmount_F == IntPtr.Zero)
                    id_setMaxLeftSwipeAmount_F = JNIEnv.GetMethodID(class_ref, "setMaxLeftSwipeAmount", "(F)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setMaxLeftSwipeAmount_F, __args);
            }
        }

        static Delegate? cb_getMaxRightSwipeAmount;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the MaxRightSwipeAmount getter callback; it is null until first
        /// requested.
        /// </summary>
        static Delegate GetGetMaxRightSwipeAmountHandler()
        {
            if (cb_getMaxRightSwipeAmount == null)
                cb_getMaxRightSwipeAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetMaxRightSwipeAmount));
            return cb_getMaxRightSwipeAmount;
        }

        /// <summary>
        /// Java-to-managed getter; the peer lookup does not take ownership of native__this.
        /// </summary>
        static float n_GetMaxRightSwipeAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxRightSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate? cb_setMaxRightSwipeAmount_F;

#pragma warning disable 0169
        static Delegate GetSetMaxRightSwipeAmount_FHandler()
        {
            if (cb_setMaxRightSwipeAmount_F == null)
                cb_setMaxRightSwipeAmount_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetMaxRightSwipeAmount_F));
            return cb_setMaxRightSwipeAmount_F;
        }

        /// <summary>
        /// Java-to-managed setter; p0 is written straight to the managed property.
        /// </summary>
        static void n_SetMaxRightSwipeAmount_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxRightSwipeAmount = p0;
        }
#pragma warning restore 0169

        IntPtr id_getMaxRightSwipeAmount;
        IntPtr id_setMaxRightSwipeAmount_F;
        /// <summary>
        /// Float property read and written on the Java object through method IDs cached on first
        /// use.
        /// </summary>
        public unsafe float MaxRightSwipeAmount
        {
            get
            {
                if (id_getMaxRightSwipeAmount == IntPtr.Zero)
                    id_getMaxRightSwipeAmount = JNIEnv.GetMethodID(class_ref, "getMaxRightSwipeAmount", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getMaxRightSwipeAmount);
            }
            set
            {
                if (id_setMaxRightSwipeAmount_F == IntPtr.Zero)
                    id_setMaxRightSwipeAmount_F = JNIEnv.GetMethodID(class_ref, "setMaxRightSwipeAmount", "(F)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setMaxRightSwipeAmount_F, __args);
            }
        }

        static Delegate? cb_getMaxUpSwipeAmount;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the MaxUpSwipeAmount getter callback, shared by all instances.
        /// </summary>
        static Delegate GetGetMaxUpSwipeAmountHandler()
        {
            if (cb_getMaxUpSwipeAmount == null)
                cb_getMaxUpSwipeAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetMaxUpSwipeAmount));
            return cb_getMaxUpSwipeAmount;
        }

        /// <summary>
        /// Java-to-managed getter forwarding to the managed MaxUpSwipeAmount.
        /// </summary>
        static float n_GetMaxUpSwipeAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxUpSwipeAmount;
        }
#pragma warning restore 0169

        static Delegate? cb_setMaxUpSwipeAmount_F;

#pragma warning disable 0169
        static Delegate GetSetMaxUpSwipeAmount_FHandler()
        {
            if (cb_setMaxUpSwipeAmount_F == null)
                cb_setMaxUpSwipeAmount_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetMaxUpSwipeAmount_F));
            return cb_setMaxUpSwipeAmount_F;
        }

        /// <summary>
        /// Java-to-managed setter forwarding p0 to the managed MaxUpSwipeAmount.
        /// </summary>
        static void n_SetMaxUpSwipeAmount_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.MaxUpSwipeAmount = p0;
        }
#pragma warning restore 0169

        IntPtr id_getMaxUpSwipeAmount;
        IntPtr id_setMaxUpSwipeAmount_F;
        /// <summary>
        /// Float property. Each get or set makes one synchronous JNI call on Handle.
        /// </summary>
        public unsafe float MaxUpSwipeAmount
        {
            get
            {
                if (id_getMaxUpSwipeAmount == IntPtr.Zero)
                    id_getMaxUpSwipeAmount = JNIEnv.GetMethodID(class_ref, "getMaxUpSwipeAmount", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getMaxUpSwipeAmount);
            }
            set
            {
                if (id_setMaxUpSwipeAmount_F == IntPtr.Zero)
                    id_setMaxUpSwipeAmount_F = JNIEnv.GetMethodID(class_ref, "setMaxUpSwipeAmount", "(F)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setMaxUpSwipeAmount_F, __args);
            }
        }

        static Delegate? cb_isProportionalSwipeAmountModeEnabled;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the boolean getter callback, built through the same lazy pattern.
        /// </summary>
        static Delegate GetIsProportionalSwipeAmountModeEnabledHandler()
        {
            if (cb_isProportionalSwipeAmountModeEnabled == null)
                cb_isProportionalSwipeAmountModeEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsProportionalSwipeAmountModeEnabled));
            return cb_isProportionalSwipeAmountModeEnabled;
        }

        /// <summary>
        /// The JNI caller receives the managed bool, which is converted to a jboolean at the
        /// boundary.
        /// </summary>
        static bool n_IsProportionalSwipeAmountModeEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ProportionalSwipeAmountModeEnabled;
        }
#pragma warning restore 0169

        static Delegate? cb_setProportionalSwipeAmountModeEnabled_Z;

#pragma warning disable 0169
        static Delegate GetSetProportionalSwipeAmountModeEnabled_ZHandler()
        {
            if (cb_setProportionalSwipeAmountModeEnabled_Z == null)
                cb_setProportionalSwipeAmountModeEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetProportionalSwipeAmountModeEnabled_Z));
            return cb_setProportionalSwipeAmountModeEnabled_Z;
        }

        /// <summary>
        /// The jboolean from Java arrives here already converted to a bool p0.
        /// </summary>
        static void n_SetProportionalSwipeAmountModeEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ProportionalSwipeAmountModeEnabled = p0;
        }
#pragma warning restore 0169

        IntPtr id_isProportionalSwipeAmountModeEnabled;
        IntPtr id_setProportionalSwipeAmountModeEnabled_Z;
        /// <summary>
        /// Boolean property, so its Java getter starts with "is" and not "get".
        /// </summary>
        public unsafe bool ProportionalSwipeAmountModeEnabled
        {
            get
            {
                // "()Z" means no arguments and a boolean return. Z is the JNI code for boolean.
                if (id_isProportionalSwipeAmountModeEnabled == IntPtr.Zero)
                    id_isProportionalSwipeAmountModeEnabled = JNIEnv.GetMethodID(class_ref, "isProportionalSwipeAmountModeEnabled", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isProportionalSwipeAmountModeEnabled);
            }
            set
            {
                // "(Z)V" means one boolean argument and no return value.
                if (id_setProportionalSwipeAmountModeEnabled_Z == IntPtr.Zero)
                    id_setProportionalSwipeAmountModeEnabled_Z = JNIEnv.GetMethodID(class_ref, "setProportionalSwipeAmountModeEnabled", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setProportionalSwipeAmountModeEnabled_Z, __args);
            }
        }

        static Delegate? cb_getSwipeItemHorizontalSlideAmount;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the SwipeItemHorizontalSlideAmount getter callback.
        /// </summary>
        static Delegate GetGetSwipeItemHorizontalSlideAmountHandler()
        {
            if (cb_getSwipeItemHorizontalSlideAmount == null)
                cb_getSwipeItemHorizontalSlideAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetSwipeItemHorizontalSlideAmount));
            return cb_getSwipeItemHorizontalSlideAmount;
        }

        /// <summary>
        /// Java-to-managed getter forwarding to the managed SwipeItemHorizontalSlideAmount.
        /// </summary>
        static float n_GetSwipeItemHorizontalSlideAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SwipeItemHorizontalSlideAmount;
        }
#pragma warning restore 0169

        static Delegate? cb_setSwipeItemHorizontalSlideAmount_F;

#pragma warning disable 0169
        static Delegate GetSetSwipeItemHorizontalSlideAmount_FHandler()
        {
            if (cb_setSwipeItemHorizontalSlideAmount_F == null)
                cb_setSwipeItemHorizontalSlideAmount_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetSwipeItemHorizontalSlideAmount_F));
            return cb_setSwipeItemHorizontalSlideAmount_F;
        }

        /// <summary>
        /// Java-to-managed setter forwarding p0 to the managed SwipeItemHorizontalSlideAmount.
        /// </summary>
        static void n_SetSwipeItemHorizontalSlideAmount_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SwipeItemHorizontalSlideAmount = p0;
        }
#pragma warning restore 0169

        IntPtr id_getSwipeItemHorizontalSlideAmount;
        IntPtr id_setSwipeItemHorizontalSlideAmount_F;
        /// <summary>
        /// Float property. The Java object holds the value, so reading it right after a set returns
        /// whatever the Java implementation stored.
        /// </summary>
        public unsafe float SwipeItemHorizontalSlideAmount
        {
            get
            {
                if (id_getSwipeItemHorizontalSlideAmount == IntPtr.Zero)
                    id_getSwipeItemHorizontalSlideAmount = JNIEnv.GetMethodID(class_ref, "getSwipeItemHorizontalSlideAmount", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getSwipeItemHorizontalSlideAmount);
            }
            set
            {
                if (id_setSwipeItemHorizontalSlideAmount_F == IntPtr.Zero)
                    id_setSwipeItemHorizontalSlideAmount_F = JNIEnv.GetMethodID(class_ref, "setSwipeItemHorizontalSlideAmount", "(F)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setSwipeItemHorizontalSlideAmount_F, __args);
            }
        }

        static Delegate? cb_getSwipeItemVerticalSlideAmount;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the SwipeItemVerticalSlideAmount getter callback.
        /// </summary>
        static Delegate GetGetSwipeItemVerticalSlideAmountHandler()
        {
            if (cb_getSwipeItemVerticalSlideAmount == null)
                cb_getSwipeItemVerticalSlideAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetSwipeItemVerticalSlideAmount));
            return cb_getSwipeItemVerticalSlideAmount;
        }

        /// <summary>
        /// Java-to-managed getter forwarding to the managed SwipeItemVerticalSlideAmount.
        /// </summary>
        static float n_GetSwipeItemVerticalSlideAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SwipeItemVerticalSlideAmount;
        }
#pragma warning restore 0169

        static Delegate? cb_setSwipeItemVerticalSlideAmount_F;

#pragma warning disable 0169
        static Delegate GetSetSwipeItemVerticalSlideAmount_FHandler()
        {
            if (cb_setSwipeItemVerticalSlideAmount_F == null)
                cb_setSwipeItemVerticalSlideAmount_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetSwipeItemVerticalSlideAmount_F));
            return cb_setSwipeItemVerticalSlideAmount_F;
        }

        /// <summary>
        /// Java-to-managed setter forwarding p0 to the managed SwipeItemVerticalSlideAmount.
        /// </summary>
        static void n_SetSwipeItemVerticalSlideAmount_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SwipeItemVerticalSlideAmount = p0;
        }
#pragma warning restore 0169

        IntPtr id_getSwipeItemVerticalSlideAmount;
        IntPtr id_setSwipeItemVerticalSlideAmount_F;
        /// <summary>
        /// Float property using the same lookup-once, call-every-time pattern as the horizontal
        /// one.
        /// </summary>
        public unsafe float SwipeItemVerticalSlideAmount
        {
            get
            {
                if (id_getSwipeItemVerticalSlideAmount == IntPtr.Zero)
                    id_getSwipeItemVerticalSlideAmount = JNIEnv.GetMethodID(class_ref, "getSwipeItemVerticalSlideAmount", "()F");
                return JNIEnv.CallFloatMethod(Handle, id_getSwipeItemVerticalSlideAmount);
            }
            set
            {
                if (id_setSwipeItemVerticalSlideAmount_F == IntPtr.Zero)
                    id_setSwipeItemVerticalSlideAmount_F = JNIEnv.GetMethodID(class_ref, "setSwipeItemVerticalSlideAmount", "(F)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setSwipeItemVerticalSlideAmount_F, __args);
            }
        }

        static Delegate? cb_getSwipeResult;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the int SwipeResult getter callback.
        /// </summary>
        static Delegate GetGetSwipeResultHandler()
        {
            if (cb_getSwipeResult == null)
                cb_getSwipeResult = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSwipeResult));
            return cb_getSwipeResult;
        }

        /// <summary>
        /// Java-to-managed getter; the managed int is returned directly as a JNI int.
        /// </summary>
        static Int32 n_GetSwipeResult(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SwipeResult;
        }
#pragma warning restore 0169

        static Delegate? cb_setSwipeResult_I;

#pragma warning disable 0169
        static Delegate GetSetSwipeResult_IHandler()
        {
            if (cb_setSwipeResult_I == null)
                cb_setSwipeResult_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetSwipeResult_I));
            return cb_setSwipeResult_I;
        }

        /// <summary>
        /// Java-to-managed setter; p0 is assigned to the managed SwipeResult unchanged.
        /// </summary>
        static void n_SetSwipeResult_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SwipeResult = p0;
        }
#pragma warning restore 0169

        IntPtr id_getSwipeResult;
        IntPtr id_setSwipeResult_I;
        /// <summary>
        /// Int property. The wrapper passes any int through without checking it against named
        /// constants.
        /// </summary>
        public unsafe int SwipeResult
        {
            get
            {
                if (id_getSwipeResult == IntPtr.Zero)
                    id_getSwipeResult = JNIEnv.GetMethodID(class_ref, "getSwipeResult", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getSwipeResult);
            }
            set
            {
                if (id_setSwipeResult_I == IntPtr.Zero)
                    id_setSwipeResult_I = JNIEnv.GetMethodID(class_ref, "setSwipeResult", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setSwipeResult_I, __args);
            }
        }

        static Delegate? cb_getSwipeState;

#pragma warning disable 0169
        /// <summary>
        /// The delegate type returns a pointer-sized handle, because this getter returns a Java
        /// object rather than a primitive.
        /// </summary>
        static Delegate GetGetSwipeStateHandler()
        {
            if (cb_getSwipeState == null)
                cb_getSwipeState = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSwipeState));
            return cb_getSwipeState;
        }

        /// <summary>
        /// Returns an object to Java, so the managed result has to be turned into a JNI reference.
        /// </summary>
        static IntPtr n_GetSwipeState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the managed state object's Java
            // peer. The reference is scoped to this native call.
            return JNIEnv.ToLocalJniHandle(__this.SwipeState);
        }
#pragma warning restore 0169

        IntPtr id_getSwipeState;
        /// <summary>
        /// Read-only here: the shown code has no setter and no set-callback for the state.
        /// </summary>
        public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.SwipeableItemState? SwipeState
        {
            get
            {
                // The signature names the full Java class of the returned state, in L…; form.
                if (id_getSwipeState == IntPtr.Zero)
                    id_getSwipeState = JNIEnv.GetMethodID(class_ref, "getSwipeState", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemState;");
                // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
                // wrapper, which releases it, so repeated reads do not pile up local references. A
                // null from Java gives null here.
                return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.SwipeableItemState>(JNIEnv.CallObjectMethod(Handle, id_getSwipeState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getSwipeStateFlags;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the int SwipeStateFlags getter callback.
        /// </summary>
        static Delegate GetGetSwipeStateFlagsHandler()
        {
            if (cb_getSwipeStateFlags == null)
                cb_getSwipeStateFlags = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSwipeStateFlags));
            return cb_getSwipeStateFlags;
        }

        /// <summary>
        /// Java-to-managed getter forwarding to the managed SwipeStateFlags.
        /// </summary>
        static Int32 n_GetSwipeStateFlags(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SwipeStateFlags;
        }
#pragma warning restore 0169

        static Delegate? cb_setSwipeStateFlags_I;

#pragma warning disable 0169
        static Delegate GetSetSwipeStateFlags_IHandler()
        {
            if (cb_setSwipeStateFlags_I == null)
                cb_setSwipeStateFlags_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetSwipeStateFlags_I));
            return cb_setSwipeStateFlags_I;
        }

        /// <summary>
        /// Java-to-managed setter; the int is stored as a whole, with no per-bit merging in this
        /// wrapper.
        /// </summary>
        static void n_SetSwipeStateFlags_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SwipeStateFlags = p0;
        }
#pragma warning restore 0169

        IntPtr id_getSwipeStateFlags;
        IntPtr id_setSwipeStateFlags_I;
        /// <summary>
        /// Int property read and written as a whole value. Combining or testing individual flags is
        /// left to callers.
        /// </summary>
        public unsafe int SwipeStateFlags
        {
            get
            {
                if (id_getSwipeStateFlags == IntPtr.Zero)
                    id_getSwipeStateFlags = JNIEnv.GetMethodID(class_ref, "getSwipeStateFlags", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getSwipeStateFlags);
            }
            set
            {
                if (id_setSwipeStateFlags_I == IntPtr.Zero)
                    id_setSwipeStateFlags_I = JNIEnv.GetMethodID(class_ref, "setSwipeStateFlags", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setSwipeStateFlags_I, __args);
            }
        }

        static Delegate? cb_getSwipeableContainerView;

#pragma warning disable 0169
        /// <summary>
        /// Delegate for a callback that returns an object handle, in this case a View.
        /// </summary>
        static Delegate GetGetSwipeableContainerViewHandler()
        {
            if (cb_getSwipeableContainerView == null)
                cb_getSwipeableContainerView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSwipeableContainerView));
            return cb_getSwipeableContainerView;
        }

        /// <summary>
        /// Converts the managed View to a local JNI reference before returning it to Java.
        /// </summary>
        static IntPtr n_GetSwipeableContainerView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SwipeableContainerView);
        }
#pragma warning restore 0169

        IntPtr id_getSwipeableContainerView;
        /// <summary>
        /// Read-only: the shown code exposes no setter for the container view.
        /// </summary>
        public unsafe global::Android.Views.View SwipeableContainerView
        {
            get
            {
                // "()Landroid/view/View;" means no arguments and an android.view.View return.
                if (id_getSwipeableContainerView == IntPtr.Zero)
                    id_getSwipeableContainerView = JNIEnv.GetMethodID(class_ref, "getSwipeableContainerView", "()Landroid/view/View;");
                // The wrapper takes over the returned local reference. The null-forgiving operator
                // matches the non-nullable View type, and no null check is made on the result.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod(Handle, id_getSwipeableContainerView), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_onSlideAmountUpdated_FFZ;

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the three-argument void callback.
        /// </summary>
        static Delegate GetOnSlideAmountUpdated_FFZHandler()
        {
            if (cb_onSlideAmountUpdated_FFZ == null)
                cb_onSlideAmountUpdated_FFZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPFFZ_V(n_OnSlideAmountUpdated_FFZ));
            return cb_onSlideAmountUpdated_FFZ;
        }

        /// <summary>
        /// Java passes two floats and a boolean. They reach the managed OnSlideAmountUpdated in the
        /// same order, p0, p1, p2.
        /// </summary>
        static void n_OnSlideAmountUpdated_FFZ(IntPtr jnienv, IntPtr native__this, float p0, float p1, bool p2)
        {
            Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSlideAmountUpdated(p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_onSlideAmountUpdated_FFZ;
        /// <summary>
        /// Managed-to-Java call with three arguments. Nothing is returned and no state is kept on
        /// the managed side.
        /// </summary>
        public unsafe void OnSlideAmountUpdated(float p0, float p1, bool p2)
        {
            // "(FFZ)V" means float, float, boolean, in that order, and no return value.
            if (id_onSlideAmountUpdated_FFZ == IntPtr.Zero)
                id_onSlideAmountUpdated_FFZ = JNIEnv.GetMethodID(class_ref, "onSlideAmountUpdated", "(FFZ)V");
            // The JValue order must match the signature. Putting the bool anywhere but index 2
            // would pass mismatched types to the Java method.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_onSlideAmountUpdated_FFZ, __args);
        }

    }
}
