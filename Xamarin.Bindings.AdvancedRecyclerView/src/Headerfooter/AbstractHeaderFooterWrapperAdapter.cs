/*
 * Binds an abstract Java adapter, derived from ComposedAdapter, that exposes a header adapter, a
 * footer adapter, a wrapped adapter and path segments for each, along with segment-type constants.
 * A managed subclass must implement the header and footer item counts and the abstract header and
 * footer view-holder creation and binding methods; Java reaches them through n_ callbacks
 * registered by name. Every other member follows one pattern. The managed member calls the Java
 * method through the shared JniPeerMembers table, and, when overridden in managed code, Java calls
 * back through a lazily cached delegate. A Java object must be bound by a constructor before any
 * member is used.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

using Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter {
    [Register("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string [] { "HeaderVH extends androidx.recyclerview.widget.RecyclerView.ViewHolder", "FooterVH extends androidx.recyclerview.widget.RecyclerView.ViewHolder" })]
	public abstract partial class AbstractHeaderFooterWrapperAdapter : ComposedAdapter {

        // Mirrors the Java constant SEGMENT_TYPE_FOOTER, with value 2.
        [Register("SEGMENT_TYPE_FOOTER")]
        public const int SegmentTypeFooter = 2;

        // Mirrors SEGMENT_TYPE_HEADER, with value 0. Together with the normal and footer
        // constants, it gives three distinct values, 0 to 2.
        [Register("SEGMENT_TYPE_HEADER")]
        public const int SegmentTypeHeader = 0;

        // Mirrors SEGMENT_TYPE_NORMAL, with value 1, between the header and footer values.
        [Register("SEGMENT_TYPE_NORMAL")]
        public const int SegmentTypeNormal = 1;

        // Each of these fields caches one delegate that Java uses to call a managed override. All
        // start null and are filled on first request by the matching Get...Handler method, so each
        // delegate is built once per process.
        private static Delegate cb_getFooterAdapter;
        private static Delegate cb_getFooterItemCount;
        private static Delegate cb_getFooterSegment;
        private static Delegate cb_getHeaderAdapter;
        private static Delegate cb_getHeaderItemCount;
        private static Delegate cb_getHeaderSegment;
        private static Delegate cb_getWrappedAdapter;
        private static Delegate cb_getWrappedAdapterSegment;
        // The _I suffix marks the callbacks that take an int local position.
        private static Delegate cb_getFooterItemId_I;
        private static Delegate cb_getFooterItemViewType_I;
        private static Delegate cb_getHeaderItemId_I;
        private static Delegate cb_getHeaderItemViewType_I;
        // The bind callbacks come in pairs, one without and one with a payload list, because each
        // JNI signature needs its own delegate.
        private static Delegate cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        private static Delegate cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        private static Delegate cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        private static Delegate cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        private static Delegate cb_onCreateFooterAdapter;
        private static Delegate cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I;
        private static Delegate cb_onCreateHeaderAdapter;
        private static Delegate cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I;
        // Delegate cache for setAdapter, whose callback returns an object reference.
        private static Delegate cb_setAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;

        // Lookup table for this Java class. It is shared by all instances and caches the IDs
        // resolved from the string keys used below.
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter", typeof (AbstractHeaderFooterWrapperAdapter));

        // Abstract, so a managed subclass must provide the footer item count. Java reads it
        // through n_GetFooterItemCount, and there is no Java implementation to fall back on.
        public abstract int FooterItemCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getFooterItemCount' and count(parameter)=0]"
            [Register("getFooterItemCount", "()I", "GetGetFooterItemCountHandler")]
            get;
        }

        // Abstract like FooterItemCount. The abstract bind and create methods after it take and
        // return Java.Lang.Object for the holder rather than ViewHolder, matching the erased
        // HeaderVH and FooterVH type parameters recorded on the class.
        public abstract int HeaderItemCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getHeaderItemCount' and count(parameter)=0]"
            [Register("getHeaderItemCount", "()I", "GetGetHeaderItemCountHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onBindFooterItemViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
        [Register("onBindFooterItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public abstract void OnBindFooterItemViewHolder(Java.Lang.Object p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onBindHeaderItemViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
        [Register("onBindHeaderItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public abstract void OnBindHeaderItemViewHolder(Java.Lang.Object p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onCreateFooterItemViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
        [Register("onCreateFooterItemViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateFooterItemViewHolder_Landroid_view_ViewGroup_IHandler")]
        public abstract Java.Lang.Object OnCreateFooterItemViewHolder(ViewGroup p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onCreateHeaderItemViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
        [Register("onCreateHeaderItemViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_IHandler")]
        public abstract Java.Lang.Object OnCreateHeaderItemViewHolder(ViewGroup p0, int p1);

        // Hides the inherited class_ref so that it returns this abstract Java class's JNI handle.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Directs member resolution to this class's table instead of ComposedAdapter's.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Gives the binding runtime this wrapper's Java class handle.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "It is expected that the AbstractHeaderFooterWrapperAdapter class won't be trimmed.")]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        // Gives the managed type registered alongside that Java class.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "Type.GetType call is fine.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070", Justification = "Type.GetType call is fine.")]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used when an existing Java instance needs a managed wrapper. It adopts the handle as
        // transfer directs and creates nothing on the Java side.
        protected AbstractHeaderFooterWrapperAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/constructor[@name='AbstractHeaderFooterWrapperAdapter' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AbstractHeaderFooterWrapperAdapter ()
            : base (
                IntPtr.Zero,
                JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present after the base call means the object was bound during
            // construction, so the Java constructor must not run again.
            if (Handle != IntPtr.Zero)
                return;

            // The key ()V selects the Java constructor that takes no arguments.
            const string __id = "()V";
            // Allocates the Java instance for GetType(), so the concrete managed subclass
            // determines the Java class created.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle is bound before the Java constructor runs, which matters here: the
            // constructor may call abstract methods that only the managed subclass implements.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the parameterless Java constructor on the object just bound.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Builds the footer-adapter getter callback once and returns the cached delegate
        // afterwards.
        private static Delegate GetGetFooterAdapterHandler ()
        {
            if (cb_getFooterAdapter == null)
                cb_getFooterAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFooterAdapter);

            return cb_getFooterAdapter;
        }

        // Java calls this when getFooterAdapter is overridden in managed code. The managed
        // property's value is returned as a local reference that Java owns after return.
        static IntPtr n_GetFooterAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed adapter is converted to a new local reference for the Java caller.
            return JNIEnv.ToLocalJniHandle ( __this.FooterAdapter);
        }

        // Reads Java's getFooterAdapter. For a managed subclass the call is bound non-virtually to
        // this class's Java method, so base.FooterAdapter inside an override does not re-enter
        // n_GetFooterAdapter.
        public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter FooterAdapter {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getFooterAdapter' and count(parameter)=0]"
                    [Register ("getFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetGetFooterAdapterHandler")]
                    get {
                            // The key pairs the Java method name with a signature that has no
                            // arguments and a RecyclerView.Adapter result.
                            const string __id = "getFooterAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;";
                    try {
                                    // Returns a local reference to the adapter object.
                                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject takes ownership of that reference and reuses the adapter's managed
                    // peer if one exists.
                    return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Lazily builds the callback for the abstract FooterItemCount.
        private static Delegate GetGetFooterItemCountHandler ()
        {
            if (cb_getFooterItemCount == null)
                cb_getFooterItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFooterItemCount);

            return cb_getFooterItemCount;
        }

        // Java calls this for getFooterItemCount. It returns the managed subclass's
        // FooterItemCount, which must be implemented because the property is abstract.
        static int n_GetFooterItemCount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The count flows back to Java unchanged; nothing is checked here.
            return __this.FooterItemCount;
        }

        // Cached delegate factory for the footer path-segment getter.
        private static Delegate GetGetFooterSegmentHandler ()
        {
            if (cb_getFooterSegment == null)
                cb_getFooterSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFooterSegment);

            return cb_getFooterSegment;
        }

        // Bridge for getFooterSegment. It returns the managed property's AdapterPathSegment to
        // Java as a new local reference.
        static IntPtr n_GetFooterSegment (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A local reference is created here; Java takes it over when this method returns.
            return JNIEnv.ToLocalJniHandle ( __this.FooterSegment);
        }

        // Reads Java's getFooterSegment, following the same dispatch rule as FooterAdapter.
        public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment FooterSegment {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getFooterSegment' and count(parameter)=0]"
                    [Register ("getFooterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetGetFooterSegmentHandler")]
                    get {
                            const string __id = "getFooterSegment.()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;";
                    try {
                                    // The call result is a local reference to an
                                    // AdapterPathSegment.
                                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The reference is transferred to GetObject, which wraps or reuses the managed
                    // peer.
                    return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Cached delegate factory for the header-adapter getter.
        private static Delegate GetGetHeaderAdapterHandler ()
        {
            if (cb_getHeaderAdapter == null)
                cb_getHeaderAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderAdapter);

            return cb_getHeaderAdapter;
        }

        // Bridge for getHeaderAdapter. It returns the managed property's adapter as a local
        // reference owned by the Java caller.
        static IntPtr n_GetHeaderAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference for Java.
            return JNIEnv.ToLocalJniHandle ( __this.HeaderAdapter);
        }

        // Reads Java's getHeaderAdapter. From a managed subclass it binds to this class's Java
        // method, so a base call in an override does not loop back.
        public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter HeaderAdapter {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getHeaderAdapter' and count(parameter)=0]"
                    [Register ("getHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetGetHeaderAdapterHandler")]
                    get {
                            const string __id = "getHeaderAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;";
                    try {
                                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject takes over the returned local reference and reuses an existing
                    // managed peer if there is one.
                    return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Lazily built callback for the abstract HeaderItemCount.
        private static Delegate GetGetHeaderItemCountHandler ()
        {
            if (cb_getHeaderItemCount == null)
                cb_getHeaderItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderItemCount);

            return cb_getHeaderItemCount;
        }

        // Java calls this for getHeaderItemCount. The value comes from the managed subclass, which
        // must implement the abstract property.
        static int n_GetHeaderItemCount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returned to Java unchanged.
            return __this.HeaderItemCount;
        }

        // Cached delegate factory for the header path-segment getter.
        private static Delegate GetGetHeaderSegmentHandler ()
        {
            if (cb_getHeaderSegment == null)
                cb_getHeaderSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderSegment);

            return cb_getHeaderSegment;
        }

        // Bridge for getHeaderSegment. The managed segment goes back to Java as a local reference.
        static IntPtr n_GetHeaderSegment (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.HeaderSegment);
        }

        // Reads Java's getHeaderSegment, dispatched like the other getters.
        public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment HeaderSegment {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getHeaderSegment' and count(parameter)=0]"
                    [Register ("getHeaderSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetGetHeaderSegmentHandler")]
                    get {
                            const string __id = "getHeaderSegment.()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;";
                    try {
                                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned local reference is handed to GetObject, which owns it from then
                    // on.
                    return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Cached delegate factory for the wrapped-adapter getter.
        private static Delegate GetGetWrappedAdapterHandler ()
        {
            if (cb_getWrappedAdapter == null)
                cb_getWrappedAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrappedAdapter);

            return cb_getWrappedAdapter;
        }

        // Bridge for getWrappedAdapter. It returns the managed property's adapter to Java as a new
        // local reference.
        static IntPtr n_GetWrappedAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.WrappedAdapter);
        }

        // Reads Java's getWrappedAdapter. This getter is separate from SetAdapter, and the
        // relation between them is not expressed in managed code.
        public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter WrappedAdapter {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getWrappedAdapter' and count(parameter)=0]"
                    [Register ("getWrappedAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetGetWrappedAdapterHandler")]
                    get {
                            const string __id = "getWrappedAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;";
                    try {
                                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned adapter reference, taking ownership of it.
                    return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Cached delegate factory for the wrapped-adapter segment getter.
        private static Delegate GetGetWrappedAdapterSegmentHandler ()
        {
            if (cb_getWrappedAdapterSegment == null)
                cb_getWrappedAdapterSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrappedAdapterSegment);

            return cb_getWrappedAdapterSegment;
        }

        // Bridge for getWrappedAdapterSegment. It passes the managed segment back to Java as a
        // local reference.
        static IntPtr n_GetWrappedAdapterSegment (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.WrappedAdapterSegment);
        }

        // Reads Java's getWrappedAdapterSegment. It is one of three segment accessors, for header,
        // footer and wrapped adapter.
        public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment WrappedAdapterSegment {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getWrappedAdapterSegment' and count(parameter)=0]"
                    [Register ("getWrappedAdapterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetGetWrappedAdapterSegmentHandler")]
                    get {
                            const string __id = "getWrappedAdapterSegment.()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;";
                    try {
                                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject takes ownership of the returned reference and yields the managed
                    // segment object.
                    return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Cached delegate factory for getFooterItemId. The J in the delegate type marks a long
        // result.
        private static Delegate GetGetFooterItemId_IHandler ()
        {
            if (cb_getFooterItemId_I == null)
                cb_getFooterItemId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetFooterItemId_I);

            return cb_getFooterItemId_I;
        }

        // Java calls this for getFooterItemId. It returns the managed method's 64-bit id for the
        // given local position.
        static long n_GetFooterItemId_I (IntPtr jnienv, IntPtr native__this, int localPosition)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The localPosition is forwarded as received from Java; no range check is made here.
            return __this.GetFooterItemId (localPosition);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getFooterItemId' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getFooterItemId", "(I)J", "GetGetFooterItemId_IHandler")]
        public virtual unsafe long GetFooterItemId (int localPosition)
        {
            // The key (I)J means one int parameter and a long result.
            const string __id = "getFooterItemId.(I)J";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The only argument is the position within the footer, passed by value.
                __args [0] = new JniArgumentValue (localPosition);
                // Returns Java's 64-bit id. From a managed subclass this binds to the Java
                // implementation, so base calls do not recurse.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        // Cached delegate factory for getFooterItemViewType.
        private static Delegate GetGetFooterItemViewType_IHandler ()
        {
            if (cb_getFooterItemViewType_I == null)
                cb_getFooterItemViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetFooterItemViewType_I);

            return cb_getFooterItemViewType_I;
        }

        // Bridge that returns the managed view type for a footer position to Java.
        static int n_GetFooterItemViewType_I (IntPtr jnienv, IntPtr native__this, int localPosition)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetFooterItemViewType (localPosition);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getFooterItemViewType' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getFooterItemViewType", "(I)I", "GetGetFooterItemViewType_IHandler")]
        public virtual unsafe int GetFooterItemViewType (int localPosition)
        {
            const string __id = "getFooterItemViewType.(I)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (localPosition);
                // The Java view type is returned unchanged. A base call from an override reaches
                // the Java implementation rather than looping back.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        // Cached delegate factory for getHeaderItemId.
        private static Delegate GetGetHeaderItemId_IHandler ()
        {
            if (cb_getHeaderItemId_I == null)
                cb_getHeaderItemId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetHeaderItemId_I);

            return cb_getHeaderItemId_I;
        }

        // Java calls this for getHeaderItemId and receives the managed method's long id.
        static long n_GetHeaderItemId_I (IntPtr jnienv, IntPtr native__this, int localPosition)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetHeaderItemId (localPosition);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getHeaderItemId' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getHeaderItemId", "(I)J", "GetGetHeaderItemId_IHandler")]
        public virtual unsafe long GetHeaderItemId (int localPosition)
        {
            // Uses the same (I)J signature shape as the footer variant, under a different method
            // name.
            const string __id = "getHeaderItemId.(I)J";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (localPosition);
                // Returns the 64-bit id produced by Java's getHeaderItemId.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        // Cached delegate factory for getHeaderItemViewType.
        private static Delegate GetGetHeaderItemViewType_IHandler ()
        {
            if (cb_getHeaderItemViewType_I == null)
                cb_getHeaderItemViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetHeaderItemViewType_I);

            return cb_getHeaderItemViewType_I;
        }

        // Bridge that returns the managed header view type for a local position.
        static int n_GetHeaderItemViewType_I (IntPtr jnienv, IntPtr native__this, int localPosition)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetHeaderItemViewType (localPosition);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='getHeaderItemViewType' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getHeaderItemViewType", "(I)I", "GetGetHeaderItemViewType_IHandler")]
        public virtual unsafe int GetHeaderItemViewType (int localPosition)
        {
            // Key for Java's getHeaderItemViewType: an int parameter and an int result.
            const string __id = "getHeaderItemViewType.(I)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (localPosition);
                // Returns Java's result directly, with no translation of the view type.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        // Lazily built callback for the abstract two-argument footer bind method.
        private static Delegate GetOnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
        {
            if (cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);

            return cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        // Java calls this to bind a footer holder. The holder arrives typed as Java.Lang.Object
        // because the abstract method is declared that way.
        static void n_OnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The holder is wrapped without ownership, since the reference belongs to the Java
            // caller.
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            // This goes to the subclass's implementation of the abstract method.
            __this.OnBindFooterItemViewHolder (p0, p1);
        }

        // Cached delegate factory for the footer bind overload that carries payloads.
        private static Delegate GetOnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler ()
        {
            if (cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
                cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);

            return cb_onBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        }

        // Bridge for the three-argument footer bind. It wraps holder and payloads without owning
        // them and calls the virtual managed method.
        static void n_OnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int localPosition, IntPtr native_payloads)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped as a plain Java.Lang.Object, matching the managed parameter type.
            var holder = Java.Lang.Object.GetObject<Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
            var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer);
            // Reaches a managed override when one exists; otherwise the managed method calls back
            // into Java.
            __this.OnBindFooterItemViewHolder (holder, localPosition, payloads);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onBindFooterItemViewHolder' and count(parameter)=3 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.Object&gt;']]"
        [Register ("onBindFooterItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindFooterItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public virtual unsafe void OnBindFooterItemViewHolder (global::Java.Lang.Object holder, int localPosition, global::System.Collections.Generic.IList<global::Java.Lang.Object>? payloads)
        {
            // The key's first parameter is still a ViewHolder on the Java side, even though the
            // managed parameter is Java.Lang.Object.
            const string __id = "onBindFooterItemViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V";
            // Because holder is typed as Java.Lang.Object here, it is turned into its own local
            // reference instead of borrowing .Handle as the other wrappers do.
            IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
            // Builds a local Java List reference from payloads for the JNI call.
            IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The first argument uses the local reference created above, not the holder's
                // handle.
                __args [0] = new JniArgumentValue (native_holder);
                __args [1] = new JniArgumentValue (localPosition);
                __args [2] = new JniArgumentValue (native_payloads);
                // Invokes Java's onBindFooterItemViewHolder; from a managed subclass this reaches
                // the Java implementation directly.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both local references are released in finally, even if the call throws.
                JNIEnv.DeleteLocalRef (native_holder);
                JNIEnv.DeleteLocalRef (native_payloads);
                // Keeps the managed arguments alive until the JNI call has finished.
                GC.KeepAlive (holder);
                GC.KeepAlive (payloads);
            }
        }

        // Lazily built callback for the abstract two-argument header bind method.
        private static Delegate GetOnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
        {
            if (cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);

            return cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        // Java enters here to bind a header holder. The holder is wrapped as Java.Lang.Object and
        // passed to the subclass's implementation.
        static void n_OnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnBindHeaderItemViewHolder (p0, p1);
        }

        // Cached delegate factory for the header bind overload with payloads.
        private static Delegate GetOnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler ()
        {
            if (cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
                cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);

            return cb_onBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        }

        // Bridge for the three-argument header bind. Holder and payloads are wrapped without
        // ownership.
        static void n_OnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int localPosition, IntPtr native_payloads)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = Java.Lang.Object.GetObject<Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
            var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual managed method, which may be overridden.
            __this.OnBindHeaderItemViewHolder (holder, localPosition, payloads);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onBindHeaderItemViewHolder' and count(parameter)=3 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.Object&gt;']]"
        [Register ("onBindHeaderItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindHeaderItemViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public virtual unsafe void OnBindHeaderItemViewHolder (global::Java.Lang.Object holder, int localPosition, global::System.Collections.Generic.IList<global::Java.Lang.Object>? payloads)
        {
            const string __id = "onBindHeaderItemViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V";
            // As in the footer variant, holder gets its own local reference because it is typed as
            // Java.Lang.Object.
            IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
            IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_holder);
                __args [1] = new JniArgumentValue (localPosition);
                __args [2] = new JniArgumentValue (native_payloads);
                // Calls Java's onBindHeaderItemViewHolder; a base call from an override does not
                // loop back.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the holder reference and then the payload reference; both were created
                // above.
                JNIEnv.DeleteLocalRef (native_holder);
                JNIEnv.DeleteLocalRef (native_payloads);
                // Keeps holder and payloads reachable through the end of the call.
                GC.KeepAlive (holder);
                GC.KeepAlive (payloads);
            }
        }

        // Cached delegate factory for onCreateFooterAdapter.
        private static Delegate GetOnCreateFooterAdapterHandler ()
        {
            if (cb_onCreateFooterAdapter == null)
                cb_onCreateFooterAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnCreateFooterAdapter);

            return cb_onCreateFooterAdapter;
        }

        // Java calls this when onCreateFooterAdapter is overridden in managed code. The adapter
        // the override creates is returned to Java.
        static IntPtr n_OnCreateFooterAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new adapter goes back as a local reference owned by the Java caller.
            return JNIEnv.ToLocalJniHandle ( __this.OnCreateFooterAdapter ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onCreateFooterAdapter' and count(parameter)=0]"
        [Register ("onCreateFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetOnCreateFooterAdapterHandler")]
        protected virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter OnCreateFooterAdapter ()
        {
            // The key has no parameters and a RecyclerView.Adapter result.
            const string __id = "onCreateFooterAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;";
            try {
                // Calls Java's onCreateFooterAdapter. Because this member is protected, only
                // subclasses can reach it from managed code.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Takes over the returned local reference and wraps the adapter.
                return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Lazily built callback for the abstract footer view-holder factory.
        private static Delegate GetOnCreateFooterItemViewHolder_Landroid_view_ViewGroup_IHandler ()
        {
            if (cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateFooterItemViewHolder_Landroid_view_ViewGroup_I);

            return cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I;
        }

        // Bridge for onCreateFooterItemViewHolder. The subclass's implementation supplies the
        // holder, returned as Java.Lang.Object.
        static IntPtr n_OnCreateFooterItemViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The holder is returned to Java as a new local reference. Java expects a ViewHolder
            // here, so the returned object must be one.
            return JNIEnv.ToLocalJniHandle ( __this.OnCreateFooterItemViewHolder (p0, p1));
        }

        // Cached delegate factory for onCreateHeaderAdapter.
        private static Delegate GetOnCreateHeaderAdapterHandler ()
        {
            if (cb_onCreateHeaderAdapter == null)
                cb_onCreateHeaderAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnCreateHeaderAdapter);

            return cb_onCreateHeaderAdapter;
        }

        // Java calls this when onCreateHeaderAdapter is overridden in managed code, and receives
        // the created adapter.
        static IntPtr n_OnCreateHeaderAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The adapter is converted to a local reference that Java owns after return.
            return JNIEnv.ToLocalJniHandle ( __this.OnCreateHeaderAdapter ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='onCreateHeaderAdapter' and count(parameter)=0]"
        [Register ("onCreateHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetOnCreateHeaderAdapterHandler")]
        protected virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter OnCreateHeaderAdapter ()
        {
            // Has the same signature shape as onCreateFooterAdapter, under the header method name.
            const string __id = "onCreateHeaderAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;";
            try {
                // Protected like its footer counterpart; only subclasses can call it from managed
                // code.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to GetObject, which owns it afterwards.
                return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Lazily built callback for the abstract header view-holder factory.
        private static Delegate GetOnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_IHandler ()
        {
            if (cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I);

            return cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I;
        }

        // Bridge for onCreateHeaderItemViewHolder. The parent is wrapped without ownership, and
        // the subclass creates the holder.
        static IntPtr n_OnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The holder is returned as a new local reference, and Java treats the object as a
            // ViewHolder.
            return JNIEnv.ToLocalJniHandle ( __this.OnCreateHeaderItemViewHolder (p0, p1));
        }

        // Cached delegate factory for setAdapter, whose callback takes one object and returns one.
        private static Delegate GetSetAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler ()
        {
            if (cb_setAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ == null)
                cb_setAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_);

            return cb_setAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
        }

        // Java calls this when setAdapter is overridden in managed code. It wraps the adapter
        // argument and returns the managed result as a local reference.
        static IntPtr n_SetAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            var __this = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null native_adapter passes through as it is; the reference is not owned here.
            var adapter = Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            // The wrapper adapter returned by the managed method becomes a new local reference for
            // the Java caller.
            return JNIEnv.ToLocalJniHandle ( __this.SetAdapter (adapter));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.headerfooter']/class[@name='AbstractHeaderFooterWrapperAdapter']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Adapter']]"
        [Register ("setAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;", "GetSetAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
        public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter SetAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? adapter)
        {
            // The key's return type is this abstract wrapper class, not RecyclerView.Adapter.
            const string __id = "setAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null adapter is sent as a null Java reference; otherwise the adapter's handle
                // is borrowed.
                __args [0] = new JniArgumentValue (adapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
                // Invokes Java's setAdapter. From a managed subclass the call binds to this
                // class's Java method, so base.SetAdapter in an override does not recurse.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject takes ownership of the result. If Java returns an object that already
                // has a managed peer, such as this instance, that peer is returned.
                return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps adapter reachable until the JNI call that borrowed its handle has
                // completed.
                GC.KeepAlive (adapter);
            }
        }
    }
}
