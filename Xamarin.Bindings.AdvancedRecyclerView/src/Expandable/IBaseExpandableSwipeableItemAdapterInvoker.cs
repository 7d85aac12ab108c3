/*
 * Lets managed code call a Java object that implements the expandable swipeable item adapter
 * interface, and lets Java call into a managed implementation of the same interface. The
 * constructor checks that the handle implements the interface, then keeps a global reference to
 * the object's runtime class in class_ref. Each public method looks up its Java method ID against
 * class_ref on first use, turns the ViewHolder into a local JNI handle, packs the arguments into a
 * stack array, calls Java and then frees the local handle. For the other direction, each
 * Get…Handler builds and caches a delegate over a static n_ method, which finds the managed object
 * behind the Java this pointer and forwards the call. Dispose releases class_ref.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;

using AndroidX.RecyclerView.Widget;

using Java.Lang;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable
{
    /// <summary>
    /// Binds this class to the Java interface name, and DoNotGenerateAcw=true stops an Android
    /// callable wrapper being generated for it, so it only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/milaro/android/widget/advrecyclerview/expandable/BaseExpandableSwipeableItemAdapter", DoNotGenerateAcw=true)]
    internal class IBaseExpandableSwipeableItemAdapterInvoker : Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, not the interface,
        /// set once in the constructor and zeroed in Dispose; every GetMethodID lookup below and
        /// ThresholdClass depend on it staying valid until then.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// Shared by all instances: describes the Java interface type and ties it to this managed
        /// invoker type for the interop runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/expandable/BaseExpandableSwipeableItemAdapter", typeof (IBaseExpandableSwipeableItemAdapterInvoker));

        /// <summary>
        /// Handle of the Java interface class itself, held by _members; Validate uses it for the
        /// instance check before any per-object state exists.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime the shared member table, so member lookups resolve against the
        /// interface type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class reference, so runtime lookups made through this wrapper
        /// go against the object's actual class instead of the interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed peer type recorded in _members, which pairs with ThresholdClass for the
        /// runtime's type checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Resolves a raw JNI handle to a managed object typed as the interface; transfer says
        /// whether the caller's reference is taken over or left to the caller.
        /// </summary>
        public static global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object does not implement
        /// the interface fails before the wrapper is built; the message names the object's real
        /// Java class to show what was passed.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.milaro.android.widget.advrecyclerview.expandable.BaseExpandableSwipeableItemAdapter'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only while it is non-zero and then zeroes it, so a
        /// second Dispose does not delete the same reference twice; base.Dispose comes last so the
        /// wrapper's own handle outlives the class cleanup.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass yields a local reference that is valid only in the current JNI frame, so
        /// it is promoted to a global reference for later calls and the local one is deleted at
        /// once to keep the local reference table from filling.
        /// </summary>
        public IBaseExpandableSwipeableItemAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache of the delegate handed to Java for this callback, so the wrapper is built
        /// once per process rather than once per registration.
        /// </summary>
        static Delegate cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request; the marshal type's shape (two pointers, one object
        /// reference, four ints, int result) must match n_OnGetChildItemSwipeReactionType exactly,
        /// or the native call would misread its arguments.
        /// </summary>
        static Delegate GetOnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIIHandler ()
        {
            if (cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == null)
                cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_I) n_OnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII);
            return cb_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
        }

        /// <summary>
        /// Entry point from Java: native__this is mapped to its managed implementation and the
        /// ViewHolder handle to a managed object, both with DoNotTransfer because Java still owns
        /// those references. The four ints pass through unchanged and the int result goes straight
        /// back to Java.
        /// </summary>
        static int n_OnGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
        {
            global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The null-forgiving operator below only silences the nullable warning; a null
            // ViewHolder from Java still reaches the implementation as null.
            global::Java.Lang.Object? p0 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.OnGetChildItemSwipeReactionType (p0!, p1, p2, p3, p4);
        }
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, zero until the first call; it is resolved
		/// against class_ref, the object's own class.
		/// </summary>
		IntPtr id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII;
		/// <summary>
		/// Calls the Java method with signature (ViewHolder, int, int, int, int) returning int, and
		/// returns that int unchanged.
		/// </summary>
		public unsafe int OnGetChildItemSwipeReactionType (global::Java.Lang.Object? p0, int p1, int p2, int p3, int p4)
		{
			if (id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "onGetChildItemSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)I");
			// The ViewHolder becomes a fresh local reference, which must be released after the
			// call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Five slots, filled in the same order as the Java signature: the ViewHolder first,
			// then the four ints. A wrong order or count would pass values to the wrong
			// parameters.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			var __rm = JNIEnv.CallIntMethod (Handle, id_onGetChildItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIII, __args);
			// Frees the local reference made above only after Java has returned, because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the group-level reaction-type callback, built once as for the child
		/// variant.
		/// </summary>
		static Delegate cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
#pragma warning disable 0169
		/// <summary>
		/// The marshal shape here has three ints instead of four, matching the group callback's
		/// shorter argument list.
		/// </summary>
		static Delegate GetOnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_OnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III);
			return cb_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		/// <summary>
		/// Maps the Java this pointer and the ViewHolder to managed objects without taking
		/// ownership, then returns the implementation's int result to Java.
		/// </summary>
		static int n_OnGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnGetGroupItemSwipeReactionType (p0!, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the group variant, cached per instance after the first lookup.
		/// </summary>
		IntPtr id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Same calling pattern as the child variant, but with signature (ViewHolder, int, int,
		/// int) returning int, so four argument slots are used.
		/// </summary>
		public unsafe int OnGetGroupItemSwipeReactionType (global::Java.Lang.Object? p0, int p1, int p2, int p3)
		{
			if (id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onGetGroupItemSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)I");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = JNIEnv.CallIntMethod (Handle, id_onGetGroupItemSwipeReactionType_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the child swipe-background callback, whose Java method returns
		/// nothing.
		/// </summary>
		static Delegate cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
#pragma warning disable 0169
		/// <summary>
		/// The _V marshal shape means a void return, so n_OnSetChildItemSwipeBackground reports
		/// nothing back to Java.
		/// </summary>
		static Delegate GetOnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIIHandler ()
		{
			if (cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == null)
				cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III);
			return cb_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		}

		/// <summary>
		/// Forwards to the managed implementation without taking ownership of either reference; p3
		/// is passed through as the raw int Java sent.
		/// </summary>
		static void n_OnSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSetChildItemSwipeBackground (p0!, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSetChildItemSwipeBackground, looked up against class_ref on first use.
		/// </summary>
		IntPtr id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// p3 is tagged as a flag set drawn from the swipe background constants (neutral, left, up,
		/// right, down), so values may be combined bitwise; the wrapper passes the int on as-is.
		/// </summary>
		public unsafe void OnSetChildItemSwipeBackground (global::Java.Lang.Object? p0, int p1, int p2, [global::Android.Runtime.IntDefAttribute (Type = "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Flag = true, Fields = new string[]{"DrawableSwipeNeutralBackground","DrawableSwipeLeftBackground","DrawableSwipeUpBackground","DrawableSwipeRightBackground","DrawableSwipeDownBackground"})] int p3)
		{
			if (id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onSetChildItemSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Void call: nothing is returned, and the local ViewHolder reference is freed after
			// Java returns.
			JNIEnv.CallVoidMethod (Handle, id_onSetChildItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_III, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the group swipe-background callback, built on first request.
		/// </summary>
		static Delegate cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
#pragma warning disable 0169
		/// <summary>
		/// Two ints and a void return, matching the group background method's shorter signature.
		/// </summary>
		static Delegate GetOnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II);
			return cb_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		/// <summary>
		/// Same forwarding as the child background callback, but with one index fewer before the
		/// background flag.
		/// </summary>
		static void n_OnSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSetGroupItemSwipeBackground (p0!, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSetGroupItemSwipeBackground, cached per instance.
		/// </summary>
		IntPtr id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// p2 carries the same combinable background flags that the child variant takes in p3.
		/// </summary>
		public unsafe void OnSetGroupItemSwipeBackground (global::Java.Lang.Object? p0, int p1, [global::Android.Runtime.IntDefAttribute (Type = "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemConstants", Flag = true, Fields = new string[]{"DrawableSwipeNeutralBackground","DrawableSwipeLeftBackground","DrawableSwipeUpBackground","DrawableSwipeRightBackground","DrawableSwipeDownBackground"})] int p2)
		{
			if (id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSetGroupItemSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Three slots: the ViewHolder, then the two ints in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSetGroupItemSwipeBackground_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the child swipe-start notification.
		/// </summary>
		static Delegate cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same two-int void marshal shape as the group background callback, since both
		/// Java methods take a ViewHolder and two ints.
		/// </summary>
		static Delegate GetOnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IIHandler ()
		{
			if (cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == null)
				cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II);
			return cb_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		}

		/// <summary>
		/// Notification only: it maps the references without taking ownership and forwards the two
		/// ints.
		/// </summary>
		static void n_OnSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeChildItemStarted (p0!, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSwipeChildItemStarted, looked up once per instance.
		/// </summary>
		IntPtr id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// Calls the void Java method (ViewHolder, int, int); as with every method here, the local
		/// ViewHolder reference lives only for the duration of the call.
		/// </summary>
		public unsafe void OnSwipeChildItemStarted (global::Java.Lang.Object? p0, int p1, int p2)
		{
			if (id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSwipeChildItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSwipeChildItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the group swipe-start notification, which takes the fewest arguments
		/// in this type.
		/// </summary>
		static Delegate cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		/// <summary>
		/// A single int and a void return, matching onSwipeGroupItemStarted.
		/// </summary>
		static Delegate GetOnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
			return cb_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Forwards the ViewHolder and one int to the managed implementation; Java keeps ownership
		/// of both references.
		/// </summary>
		static void n_OnSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IBaseExpandableSwipeableItemAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeGroupItemStarted (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSwipeGroupItemStarted, cached per instance after the first call.
		/// </summary>
		IntPtr id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		public unsafe void OnSwipeGroupItemStarted (global::Java.Lang.Object? p0, int p1)
		{
			if (id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onSwipeGroupItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Two slots: the ViewHolder handle, then the single int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSwipeGroupItemStarted_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
