/*
 * Gives managed code access to the nested Java header-adapter class, a RecyclerView adapter whose
 * item count, holder creation and binding a managed subclass can override. Each Java method has
 * two paths. A managed member calls into Java by name and JNI signature through a static
 * JniPeerMembers table. A static n_ callback, reached through a lazily cached delegate named in
 * the Register attribute, calls back into the managed override. The object must be tied to a Java
 * instance by a constructor first, and the mHolder field is accessed directly as a Java field.
 */
using System;
using System.Collections.Generic;

using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Android.Views;

using Java.Interop;
using Java.Util;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter {

    public partial class AbstractHeaderFooterWrapperAdapter {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']"
        [Register ("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter$BaseHeaderAdapter", DoNotGenerateAcw=true)]
        public class BaseHeaderAdapter : RecyclerView.Adapter {
            /// <summary>
            /// Lookup table for this Java class, shared across instances. It caches the field and
            /// method IDs resolved from the string keys passed by the members below.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter$BaseHeaderAdapter", typeof (BaseHeaderAdapter));

            // Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']/field[@name='mHolder']"
            [Register ("mHolder")]
            protected AbstractHeaderFooterWrapperAdapter MHolder {
                // Reads the Java field directly; no Java getter is invoked.
                get {
                    // The key joins the field name and its JNI type descriptor with a dot. Any
                    // mismatch with the Java field fails only when the field is accessed.
                    const string __id = "mHolder.Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;";

                    // Each read yields a new local reference to the object currently stored in the
                    // field.
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    // The local reference is handed over with TransferLocalRef, so GetObject owns
                    // and releases it. An existing managed peer is reused when there is one.
                    return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } set {
                    const string __id = "mHolder.Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;";

                    // A temporary local reference is made from value because SetValue works on
                    // JniObjectReference.
                    nint native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        // Uses the same key as the getter, so both accessors address one field.
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
                    } finally {
                        // Freed in finally, so the temporary reference does not outlive the call.
                        // The Java field keeps the stored object reachable.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Hides the inherited class_ref to return the JNI class handle of this nested class
            /// instead of the base adapter's.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Tells the runtime to use this class's lookup table for member resolution.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Gives the binding runtime the Java class handle of this wrapper, the same handle
            /// class_ref returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "It is expected that the AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter class won't be trimmed.")]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Gives the managed type paired with that Java class in the lookup table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "Type.GetType call is fine.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070", Justification = "Type.GetType call is fine.")]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when Java hands an existing instance to managed code. It wraps the given handle
            /// under the stated ownership and never constructs a Java object.
            /// </summary>
            protected BaseHeaderAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']/constructor[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.headerfooter.AbstractHeaderFooterWrapperAdapter']]"
            [Register (".ctor", "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", "")]
            public unsafe BaseHeaderAdapter (global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter holder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // After the base call, a non-zero Handle shows that the object is already tied to
                // a Java instance, so constructing another would duplicate it.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // One stack slot, because the Java constructor takes one argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The holder's handle is borrowed as it stands, or zero for null, so the
                    // managed holder must outlive the call.
                    __args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                    // Allocates the Java instance. Passing GetType() lets a managed subclass be
                    // created as its own Java counterpart class.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", GetType (), __args);
                    // The handle is set before the Java constructor runs, so overridden methods
                    // called during construction resolve to this object.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Invokes the Java constructor with the same signature and argument on the
                    // allocated object.
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", this, __args);
                } finally {
                    // Prevents holder from being collected while its raw handle is still in use by
                    // the JNI call.
                    GC.KeepAlive (holder);
                }
            }

            /// <summary>
            /// Delegate for Java's getItemCount callback, created at most once and shared by all
            /// instances.
            /// </summary>
            static Delegate cb_getItemCount;
#pragma warning disable 0169
            /// <summary>
            /// Looked up by the name in ItemCount's Register attribute when native methods are
            /// registered for a managed subclass.
            /// </summary>
            static Delegate GetGetItemCountHandler ()
            {
                if (cb_getItemCount == null)
                    cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
                return cb_getItemCount;
            }

            /// <summary>
            /// Java calls this for getItemCount. It maps native__this back to the managed object
            /// and returns that object's ItemCount, so an override decides the count.
            /// </summary>
            static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
            {
                // The caller's reference is used without being owned, so it is left for the Java
                // frame to release.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ItemCount;
            }
#pragma warning restore 0169

            /// <summary>
            /// Invokes Java's getItemCount. From a managed subclass the call binds non-virtually to
            /// this class's Java method, so calling base.ItemCount inside an override does not
            /// recurse into n_GetItemCount.
            /// </summary>
            public override unsafe int ItemCount {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']/method[@name='getItemCount' and count(parameter)=0]"
                [Register ("getItemCount", "()I", "GetGetItemCountHandler")]
                get {
                    const string __id = "getItemCount.()I";

                    // There are no arguments, hence the null argument pointer.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            /// <summary>
            /// Delegate cache for the two-argument onBindViewHolder, kept apart from the payload
            /// overload because the signatures differ.
            /// </summary>
            static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
            /// <summary>
            /// Resolved by the name in the Register attribute of the two-argument OnBindViewHolder.
            /// </summary>
            static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
            {
                if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
                    cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
                return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
            }

            /// <summary>
            /// Java enters here for onBindViewHolder(holder, position). It wraps the holder without
            /// ownership and passes both values to the managed method.
            /// </summary>
            static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
                // The position reaches the managed method as given by Java; nothing checks it on
                // this side.
                __this.OnBindViewHolder (holder, position);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
            [Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
            public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
            {
                const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // The holder's existing handle is borrowed, and a null holder is sent as a
                    // null reference.
                    __args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                    __args [1] = new JniArgumentValue (position);
                    // Dispatches the same way as ItemCount, so a base call from an override runs
                    // the Java implementation.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Holds holder alive across the JNI call that used its raw handle.
                    GC.KeepAlive (holder);
                }
            }

            /// <summary>
            /// Delegate cache for the payload-carrying onBindViewHolder overload.
            /// </summary>
            static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
#pragma warning disable 0169
            static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler ()
            {
                if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
                    cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);
                return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
            }

            /// <summary>
            /// Bridge for the three-argument overload. It wraps this, the holder and the payload
            /// list without taking ownership, then calls the virtual managed method.
            /// </summary>
            static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position, IntPtr native_payloads)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
                // Presents the Java List to the managed method as an IList of Java objects.
                var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer);
                __this.OnBindViewHolder (holder, position, payloads);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']/method[@name='onBindViewHolder' and count(parameter)=3 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.Object&gt;']]"
            [Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
            public virtual unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object>? payloads)
            {
                const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V";
                // Builds a local Java List reference from payloads for use as a JNI argument. It
                // is released in finally.
                IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                    __args [1] = new JniArgumentValue (position);
                    // The payloads go in as a local reference of their own, while holder's handle
                    // is only borrowed.
                    __args [2] = new JniArgumentValue (native_payloads);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Released even if the Java call throws, so no local reference is left over.
                    JNIEnv.DeleteLocalRef (native_payloads);
                    GC.KeepAlive (holder);
                    // Payloads are kept alive through the end of the call as well.
                    GC.KeepAlive (payloads);
                }
            }

            /// <summary>
            /// Delegate cache for the onCreateViewHolder callback.
            /// </summary>
            static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
            static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
            {
                if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                    cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
                return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
            }

            /// <summary>
            /// Java's onCreateViewHolder calls this bridge, which runs the managed implementation
            /// and passes the resulting holder back.
            /// </summary>
            static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
                // The result goes back as a new local reference, owned by the Java caller after
                // return.
                return JNIEnv.ToLocalJniHandle ( __this.OnCreateViewHolder (parent, viewType));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
            [Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
            public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
            {
                // The key includes the ViewHolder return type, so only a Java method with that
                // exact signature matches.
                const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                    __args [1] = new JniArgumentValue (viewType);
                    // The Java method returns a local reference to the created ViewHolder.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // GetObject takes ownership of that local reference and returns the holder's
                    // existing managed peer when there is one.
                    return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps parent alive until the JNI call that borrowed its handle has returned.
                    GC.KeepAlive (parent);
                }
            }

        }
    }
}
