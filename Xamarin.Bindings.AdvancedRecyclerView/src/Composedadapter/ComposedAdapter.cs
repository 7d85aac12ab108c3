/*
 * Exposes a Java composed RecyclerView adapter to managed code in two directions. Each public or
 * protected member packs its arguments into JNI argument values and calls the matching Java method
 * through the shared _members table. Each static n_ method does the reverse: it turns a Java call
 * on an overridden method into a managed virtual call. The lazily built cb_ delegates connect the
 * two, because the runtime finds each Get...Handler by the name given in a Register attribute when
 * a managed subclass overrides a member. Object arguments cross only as raw handles, so each call
 * keeps its managed wrappers alive until JNI returns and frees any Java list it built for the
 * call.
 */
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter
{
    /// <summary>
    /// Binds the Java class at this JNI path. DoNotGenerateAcw means no Java callable wrapper is
    /// emitted for this type itself, because the Java class it names already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedAdapter", DoNotGenerateAcw = true)]
    public class ComposedAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter, global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver.ISubscriber, global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter, global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrappedAdapter
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/field[@name='NO_SEGMENTED_POSITION']"
        [global::Android.Runtime.RegisterAttribute("NO_SEGMENTED_POSITION")]
        public unsafe static long NoSegmentedPosition
        {
            // Reads the Java static long field on every access and does not cache it. The key
            // joins the field name to J, the JNI type code for long, and _members resolves the
            // field ID from it on first use.
            get
            {
                return _members.StaticFields.GetInt64Value("NO_SEGMENTED_POSITION.J");
            }
            // Writes straight into the Java static field. A new value is therefore seen by every
            // Java and managed reader of that field in the process, not only through this wrapper.
            set
            {
                _members.StaticFields.SetValue("NO_SEGMENTED_POSITION.J", value);
            }
        }

        /// <summary>
        /// Single lookup table shared by every member here. It holds the Java class reference for
        /// this JNI name and resolves method and field IDs from the name.signature keys below,
        /// caching them so only the first call per key pays for the lookup. Its declaring type is
        /// ComposedAdapter, so a virtual invoke on an instance of a managed subclass is sent
        /// nonvirtually to this Java class. A subclass override that calls base therefore reaches
        /// the Java code instead of looping back into itself.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedAdapter", typeof(ComposedAdapter));

        /// <summary>
        /// Raw JNI handle of the Java class held by _members, for other binding code in this
        /// assembly that needs the class reference. The reference belongs to _members, so callers
        /// must not delete it.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime's invocation helpers this class's own table. Calls made through base
        /// members then resolve IDs against the Java class bound here rather than against the base
        /// adapter class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle the runtime compares against when it decides whether a call may
        /// dispatch virtually. It is the same reference that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. An instance whose runtime type differs from it
        /// is a managed subclass, and for such an instance the invoke helpers use nonvirtual calls
        /// into this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example one passed
        /// into an n_ callback. The transfer value decides whether this wrapper takes over the
        /// given reference or makes its own.
        /// </summary>
        protected ComposedAdapter(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/constructor[@name='ComposedAdapter' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ComposedAdapter()
            : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If the base call has already bound a Java object, as happens when Java itself
            // activates this instance, the constructor returns so that no second Java object is
            // created and the first is not orphaned.
            if (base.Handle != global::System.IntPtr.Zero)
                return;

            // Starts construction with the no-argument constructor signature ()V. Passing
            // this.GetType() lets the runtime use the Java callable wrapper class instead when the
            // instance is a managed subclass.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Adopts the new local reference as this wrapper's handle. With TransferLocalRef the
            // wrapper replaces it with its own reference and releases the local one, so no local
            // reference leaks per construction.
            SetHandle(__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor against the object now bound to this wrapper. It needs the
            // handle set by SetHandle, so these three steps must stay in this order.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Cached delegate for the getChildAdapterCount callback. It stays null until a managed
        /// subclass that overrides ChildAdapterCount is registered with Java, and the static field
        /// keeps the delegate reachable for as long as Java may call through it.
        /// </summary>
        static global::System.Delegate? cb_getChildAdapterCount;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ChildAdapterCount, so it is found by name and never
        /// referenced in code; that is why the unused-member warning is switched off around it. It
        /// builds the delegate once and afterwards returns the cached one.
        /// </summary>
        static global::System.Delegate GetGetChildAdapterCountHandler()
        {
            // CreateDelegate wraps n_GetChildAdapterCount so that a managed exception thrown
            // inside it goes to the runtime's handler instead of unwinding through Java frames.
            // The cast picks the marshal shape matching n_'s signature: two native pointers in, an
            // int out.
            if (cb_getChildAdapterCount is null)
                cb_getChildAdapterCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetChildAdapterCount);
            return cb_getChildAdapterCount;
        }

        /// <summary>
        /// Entry point Java calls when getChildAdapterCount runs on a registered managed subclass.
        /// It finds the managed wrapper for the Java this and reads the virtual property, so a
        /// subclass override supplies the answer.
        /// </summary>
        static int n_GetChildAdapterCount(nint jnienv, nint native__this)
        {
            // DoNotTransfer, because the this reference belongs to the JNI caller's frame and the
            // wrapper must neither keep it nor delete it. The trailing ! only silences the
            // nullable warning.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.ChildAdapterCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks the Java object how many child adapters it holds. The property is virtual, so a
        /// managed subclass can override it, and Java then reaches that override through
        /// n_GetChildAdapterCount.
        /// </summary>
        public virtual unsafe int ChildAdapterCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='getChildAdapterCount' and count(parameter)=0]"
            [global::Android.Runtime.Register("getChildAdapterCount", "()I", "GetGetChildAdapterCountHandler")]
            get
            {
                const string __id = "getChildAdapterCount.()I";

                // Passes null as the argument pointer because the signature takes no parameters.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls into an ItemCount override, filled on the first request to
        /// GetGetItemCountHandler.
        /// </summary>
        static global::System.Delegate? cb_getItemCount;
#pragma warning disable 0169
        static global::System.Delegate GetGetItemCountHandler()
        {
            if (cb_getItemCount is null)
                cb_getItemCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetItemCount);
            return cb_getItemCount;
        }

        /// <summary>
        /// Routes Java's getItemCount on a managed subclass to the managed ItemCount, which
        /// RecyclerView reads as the number of items to show.
        /// </summary>
        static int n_GetItemCount(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.ItemCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Replaces the base adapter's count with the Java composed adapter's own getItemCount, so
        /// the value comes from the Java object bound to this wrapper. A subclass override of this
        /// property takes its place on both the managed and the Java side.
        /// </summary>
        public override unsafe int ItemCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='getItemCount' and count(parameter)=0]"
            [global::Android.Runtime.Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get
            {
                const string __id = "getItemCount.()I";

                // Java's int result is returned as is, with no managed adjustment.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the one-argument addAdapter callback. The two addAdapter overloads
        /// keep separate caches because their JNI signatures differ.
        /// </summary>
        static global::System.Delegate? cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
#pragma warning disable 0169
        static global::System.Delegate GetAddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler()
        {
            if (cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ is null)
                cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_);
            return cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
        }

        /// <summary>
        /// Java-to-managed path for addAdapter. It wraps both references without taking them over,
        /// calls the managed overload, and returns the tag to Java as a new local reference.
        /// </summary>
        static nint n_AddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_(nint jnienv, nint native__this, nint native_adapter)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The child adapter is typed as the base RecyclerView.Adapter, so any adapter subclass
            // that Java passes in is accepted here.
            var adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_adapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag __ret = __this.AddAdapter(adapter);
            // Converts the managed tag into a fresh local JNI reference owned by the Java caller's
            // frame; the managed wrapper keeps its own reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Bound to addAdapter, which takes one RecyclerView.Adapter and returns a
        /// ComposedChildAdapterTag. The tag is the same type that GetSegment and RemoveAdapter
        /// take.
        /// </summary>
        [global::Android.Runtime.Register("addAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;", "GetAddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
        public unsafe virtual global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag? AddAdapter(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter)
        {
            // Reading this key: one object of type RecyclerView$Adapter goes in, where $ marks a
            // nested Java class, and one ComposedChildAdapterTag object comes out. A single wrong
            // character makes the lookup fail the first time the method is called.
            const string __id = "addAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;";
            try
            {
                // The argument block is sized to the signature's one parameter and lives on the
                // stack, so it lasts only for this call and needs no freeing.
                var __args = stackalloc JniArgumentValue[1];
                // A null adapter is sent as handle zero, which Java receives as null. Otherwise
                // the existing raw handle is passed and no new reference is made.
                __args[0] = new JniArgumentValue((adapter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the result's local reference to the wrapper lookup, which
                // adopts it or deletes it, so this method leaves no local reference behind.
                return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed adapter reachable until the JNI call returns. Without this the
                // collector could finalize the wrapper and release the handle that __args still
                // holds while Java is using it.
                global::System.GC.KeepAlive(adapter);
            }
        }

        /// <summary>
        /// Delegate cache for the positional addAdapter overload, signature (Adapter, int)
        /// returning a tag.
        /// </summary>
        static global::System.Delegate? cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_I;
#pragma warning disable 0169
        static global::System.Delegate GetAddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_IHandler()
        {
            if (cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_I is null)
                cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_L)n_AddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_I);
            return cb_addAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_I;
        }

        /// <summary>
        /// Java-side entry for the positional overload. The position passes through as a plain int,
        /// with no range check on the managed side.
        /// </summary>
        static nint n_AddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_I(nint jnienv, nint native__this, nint native_adapter, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_adapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag __ret = __this.AddAdapter(adapter, position);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Positional variant of AddAdapter. The int is forwarded untouched, so any rule on its
        /// range can only come from the Java method.
        /// </summary>
        [global::Android.Runtime.Register("addAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;I)Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;", "GetAddAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_IHandler")]
        public unsafe virtual global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag? AddAdapter(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter, int position)
        {
            const string __id = "addAdapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;I)Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;";
            try
            {
                // Two slots: index 0 holds the adapter handle and index 1 the position. The slot
                // order must follow the parameter order in the signature.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((adapter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
                // For example, AddAdapter(a, 2) fills slot 0 with a's handle and slot 1 with the
                // int 2.
                __args[1] = new JniArgumentValue(position);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Same reference handling as the one-argument overload: the wrapper lookup adopts
                // the returned tag's local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only adapter needs keeping alive, because position is a value type stored
                // directly in the argument block.
                global::System.GC.KeepAlive(adapter);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='extractSegmentOffsetPart' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("extractSegmentOffsetPart", "(J)I", "")]
        public unsafe static int ExtractSegmentOffsetPart(long segmentedPosition)
        {
            // Static and bound with an empty handler name, so it cannot be overridden from managed
            // code and has no n_ callback. Signature (J)I: one long in, one int out.
            const string __id = "extractSegmentOffsetPart.(J)I";

            var __args = stackalloc JniArgumentValue[1];
            // The long is passed as a single 64-bit JNI value. The managed side does no splitting
            // of its own, so how the value divides into parts is decided entirely by the Java
            // method.
            __args[0] = new JniArgumentValue(segmentedPosition);
            // StaticMethods calls the method on the class with no instance, so this works before
            // any ComposedAdapter exists.
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
            // Java's int is returned unchanged.
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='extractSegmentPart' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("extractSegmentPart", "(J)I", "")]
        public unsafe static int ExtractSegmentPart(long segmentedPosition)
        {
            // Same call shape as ExtractSegmentOffsetPart but bound to extractSegmentPart. Its
            // long parameter has the same type that GetSegmentedPosition returns.
            const string __id = "extractSegmentPart.(J)I";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(segmentedPosition);
            // Static call on the bound class. No instance or object reference is involved, so
            // there is nothing to keep alive afterwards.
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for Java calls into a GetSegment override.
        /// </summary>
        static global::System.Delegate? cb_getSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_;
#pragma warning disable 0169
        static global::System.Delegate GetGetSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_Handler()
        {
            if (cb_getSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_ is null)
                cb_getSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_GetSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_);
            return cb_getSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_;
        }

        /// <summary>
        /// Wraps Java's tag argument, calls the managed override, and returns its int to Java
        /// unchanged.
        /// </summary>
        static int n_GetSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_(nint jnienv, nint native__this, nint native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The tag is wrapped without taking ownership. A tag whose Java object is already
            // known to the runtime, such as one returned by AddAdapter, can resolve to its
            // existing managed wrapper.
            var tag = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.GetSegment(tag);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='getSegment' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.composedadapter.ComposedChildAdapterTag']]"
        [global::Android.Runtime.Register("getSegment", "(Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;)I", "GetGetSegment_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_Handler")]
        public unsafe virtual int GetSegment(global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag? tag)
        {
            // Asks the Java object which segment the given tag maps to. The int comes back exactly
            // as Java computes it, including whatever Java returns for a tag it does not know.
            const string __id = "getSegment.(Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The parameter is nullable. A null tag is sent as handle zero, and Java's
                // handling of it decides the result.
                __args[0] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                // InvokeVirtualInt32Method resolves getSegment from the key on first use and calls
                // it on this instance's Java object.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the tag's wrapper alive across the JNI call so its handle stays valid
                // while Java reads it.
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for the getSegmentedPosition callback, signature (I)J.
        /// </summary>
        static global::System.Delegate? cb_getSegmentedPosition_I;
#pragma warning disable 0169
        static global::System.Delegate GetGetSegmentedPosition_IHandler()
        {
            if (cb_getSegmentedPosition_I is null)
                cb_getSegmentedPosition_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_J)n_GetSegmentedPosition_I);
            return cb_getSegmentedPosition_I;
        }

        /// <summary>
        /// Java-to-managed bridge taking a plain int and returning a long. No object arguments are
        /// involved, so only this is wrapped.
        /// </summary>
        static long n_GetSegmentedPosition_I(nint jnienv, nint native__this, int flatPosition)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The override's long goes back to Java unchanged.
            long __ret = __this.GetSegmentedPosition(flatPosition);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='getSegmentedPosition' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getSegmentedPosition", "(I)J", "GetGetSegmentedPosition_IHandler")]
        public unsafe virtual long GetSegmentedPosition(int flatPosition)
        {
            // Signature (I)J: an int flat position in, a 64-bit segmented value out. The static
            // Extract methods take a long of the same type.
            const string __id = "getSegmentedPosition.(I)J";

            var __args = stackalloc JniArgumentValue[1];
            // Only value types are passed, so there is no try/finally and no KeepAlive for
            // arguments.
            __args[0] = new JniArgumentValue(flatPosition);
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for the getWrappedAdapters callback, signature (List)V.
        /// </summary>
        static global::System.Delegate? cb_getWrappedAdapters_Ljava_util_List_;
#pragma warning disable 0169
        static global::System.Delegate GetGetWrappedAdapters_Ljava_util_List_Handler()
        {
            if (cb_getWrappedAdapters_Ljava_util_List_ is null)
                cb_getWrappedAdapters_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_GetWrappedAdapters_Ljava_util_List_);
            return cb_getWrappedAdapters_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed bridge for getWrappedAdapters. The Java list is exposed to the override
        /// through a JavaList wrapper over the same Java list, without taking over its reference.
        /// </summary>
        static void n_GetWrappedAdapters_Ljava_util_List_(nint jnienv, nint native__this, nint native_adapters)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var adapters = global::Android.Runtime.JavaList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>.FromJniHandle(native_adapters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.GetWrappedAdapters(adapters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's getWrappedAdapters with a Java list built from the managed list. The method
        /// returns nothing, so it can act only through the list it receives or through the Java
        /// object's state.
        /// </summary>
        [global::Android.Runtime.Register("getWrappedAdapters", "(Ljava/util/List;)V", "GetGetWrappedAdapters_Ljava_util_List_Handler")]
        public unsafe virtual void GetWrappedAdapters(global::System.Collections.Generic.IList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> adapters)
        {
            const string __id = "getWrappedAdapters.(Ljava/util/List;)V";
            // Converts the managed list to a local Java list reference before the try block. If
            // conversion throws, there is then no reference to delete.
            var native_adapters = global::Android.Runtime.JavaList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>.ToLocalJniHandle(adapters);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_adapters);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the local list reference even when the Java call throws. Leaving it
                // would hold a slot in the thread's local reference table for as long as the
                // native frame lasts.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_adapters);
                // Keeps the managed list reachable until after its local reference is gone.
                global::System.GC.KeepAlive(adapters);
            }
        }

        /// <summary>
        /// Delegate cache for the two-argument onBindViewHolder callback.
        /// </summary>
        static global::System.Delegate? cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I is null)
                cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// RecyclerView calls onBindViewHolder on the Java side. For a managed subclass, this
        /// forwards the holder and position to the managed override.
        /// </summary>
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_holder, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBindViewHolder(holder, position);
        }
#pragma warning restore 0169

        /// <summary>
        /// Replaces the base adapter's bind with a call to the Java composed adapter's
        /// onBindViewHolder, so binding runs in Java unless a managed subclass overrides this
        /// method.
        /// </summary>
        [global::Android.Runtime.Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public unsafe override void OnBindViewHolder(global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Slot 0 gets the holder's handle and slot 1 the position, matching (ViewHolder,
                // int) in the signature.
                __args[0] = new JniArgumentValue((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(position);
                // Void invoke: Java's work is the only effect, and nothing is returned to convert.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the holder wrapper alive through the Java bind, because only its raw
                // handle sits in the argument block.
                global::System.GC.KeepAlive(holder);
            }
        }

        /// <summary>
        /// Delegate cache for the onBindViewHolder callback that carries payloads. Its signature
        /// differs from the two-argument one only by the trailing List.
        /// </summary>
        static global::System.Delegate? cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
#pragma warning disable 0169
        static global::System.Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler()
        {
            if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ is null)
                cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V)n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);
            return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        }

        /// <summary>
        /// Forwards a Java bind with payloads to the managed three-argument overload.
        /// </summary>
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_(nint jnienv, nint native__this, nint native_holder, int position, nint native_payloads)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Payloads arrive as a Java list of plain Java objects and reach the override through
            // a JavaList wrapper.
            var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle(native_payloads, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBindViewHolder(holder, position, payloads);
        }
#pragma warning restore 0169

        /// <summary>
        /// Three-argument bind that passes the holder, the position and the payload list to Java's
        /// onBindViewHolder.
        /// </summary>
        [global::Android.Runtime.Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public unsafe virtual void OnBindViewHolder(global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object> payloads)
        {
            const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V";
            // Converts the payload list into a local Java list reference here. The finally block
            // below deletes it.
            var native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle(payloads);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(position);
                // Slot 2 carries the local list reference, not the managed list object.
                __args[2] = new JniArgumentValue(native_payloads);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Frees the payload list's local reference first. The holder and payload wrappers
                // are then kept alive up to this point, so neither can be collected while Java
                // might still use their handles.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_payloads);
                global::System.GC.KeepAlive(holder);
                global::System.GC.KeepAlive(payloads);
            }
        }

        /// <summary>
        /// Delegate cache for onBridgedAdapterChanged, whose arguments are a source adapter and an
        /// opaque tag object.
        /// </summary>
        static global::System.Delegate? cb_onBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_;
#pragma warning disable 0169
        static global::System.Delegate GetOnBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler()
        {
            if (cb_onBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_ is null)
                cb_onBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_);
            return cb_onBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_;
        }

        /// <summary>
        /// Receives a change notice for one source adapter from Java and forwards it, with its tag,
        /// to the managed override.
        /// </summary>
        static void n_OnBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_(nint jnienv, nint native__this, nint native_source, nint native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var source = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The tag is wrapped as a plain Java.Lang.Object; its concrete type is whatever Java
            // passed in.
            var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBridgedAdapterChanged(source, tag);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a source adapter and a tag to Java's onBridgedAdapterChanged. Either may be null,
        /// and a null one is sent as handle zero.
        /// </summary>
        [global::Android.Runtime.Register("onBridgedAdapterChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", "GetOnBridgedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler")]
        public unsafe virtual void OnBridgedAdapterChanged(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? source, global::Java.Lang.Object? tag)
        {
            const string __id = "onBridgedAdapterChanged.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Slot 0 holds the source and slot 1 the tag, in the order of the signature
                // (Adapter, Object).
                __args[0] = new JniArgumentValue(source == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                __args[1] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(source);
                // Both object arguments stay reachable until Java has returned.
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for the four-argument item-range-changed callback. The payload form has
        /// its own cache further down.
        /// </summary>
        static global::System.Delegate? cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
#pragma warning disable 0169
        static global::System.Delegate GetOnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler()
        {
            if (cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II is null)
                cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_V)n_OnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II);
            return cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
        }

        /// <summary>
        /// Java-to-managed bridge for a range change without payload. positionStart and itemCount
        /// pass through as plain ints.
        /// </summary>
        static void n_OnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II(nint jnienv, nint native__this, nint native_source, nint native_tag, int positionStart, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var source = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBridgedAdapterItemRangeChanged(source, tag, positionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a changed range to Java as source, tag, start and count. For example, a start of 4
        /// and a count of 3 reach Java as the two ints 4 and 3; no bounds are checked on the
        /// managed side.
        /// </summary>
        [global::Android.Runtime.Register("onBridgedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V", "GetOnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler")]
        public unsafe virtual void OnBridgedAdapterItemRangeChanged(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? source, global::Java.Lang.Object? tag, int positionStart, int itemCount)
        {
            // The trailing II in the signature are the two ints, start first and count second.
            // Swapping them in the slots would reverse what Java takes each one to mean.
            const string __id = "onBridgedAdapterItemRangeChanged.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V";
            try
            {
                // Four slots: two handles, then two ints.
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(source == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                __args[1] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                __args[2] = new JniArgumentValue(positionStart);
                __args[3] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(source);
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for the item-range-changed callback that also carries a payload object.
        /// </summary>
        static global::System.Delegate? cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_;
#pragma warning disable 0169
        static global::System.Delegate GetOnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_Handler()
        {
            if (cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ is null)
                cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLIIL_V)n_OnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_);
            return cb_onBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_;
        }

        /// <summary>
        /// Same as the four-argument bridge, with a trailing payload that is wrapped like the tag,
        /// as a plain Java.Lang.Object.
        /// </summary>
        static void n_OnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_(nint jnienv, nint native__this, nint native_source, nint native_tag, int positionStart, int itemCount, nint native_payload)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var source = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_payload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBridgedAdapterItemRangeChanged(source, tag, positionStart, itemCount, payload);
        }
#pragma warning restore 0169

        /// <summary>
        /// Range change with a payload. The payload can be any Java object and is sent by its
        /// handle, or as zero when null.
        /// </summary>
        [global::Android.Runtime.Register("onBridgedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;IILjava/lang/Object;)V", "GetOnBridgedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_Handler")]
        public unsafe virtual void OnBridgedAdapterItemRangeChanged(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? source, global::Java.Lang.Object? tag, int positionStart, int itemCount, global::Java.Lang.Object? payload)
        {
            const string __id = "onBridgedAdapterItemRangeChanged.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;IILjava/lang/Object;)V";
            try
            {
                // Five slots in signature order: source, tag, start, count, payload.
                var __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(source == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                __args[1] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                __args[2] = new JniArgumentValue(positionStart);
                __args[3] = new JniArgumentValue(itemCount);
                __args[4] = new JniArgumentValue(payload == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(source);
                global::System.GC.KeepAlive(tag);
                // All three object arguments are kept alive; the two ints need nothing.
                global::System.GC.KeepAlive(payload);
            }
        }

        /// <summary>
        /// Delegate cache for onBridgedAdapterItemRangeInserted.
        /// </summary>
        static global::System.Delegate? cb_onBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
#pragma warning disable 0169
        static global::System.Delegate GetOnBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler()
        {
            if (cb_onBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II is null)
                cb_onBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_V)n_OnBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II);
            return cb_onBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
        }

        /// <summary>
        /// Forwards an insertion notice from Java unchanged: source, tag, starting position and
        /// count.
        /// </summary>
        static void n_OnBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II(nint jnienv, nint native__this, nint native_source, nint native_tag, int positionStart, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var source = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBridgedAdapterItemRangeInserted(source, tag, positionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports inserted items to Java. The argument layout is the same as the range-changed
        /// call without payload.
        /// </summary>
        [global::Android.Runtime.Register("onBridgedAdapterItemRangeInserted", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V", "GetOnBridgedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler")]
        public unsafe virtual void OnBridgedAdapterItemRangeInserted(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? source, global::Java.Lang.Object? tag, int positionStart, int itemCount)
        {
            // The signature is identical to the changed and removed variants, so the method name
            // is the only part of the key that tells them apart.
            const string __id = "onBridgedAdapterItemRangeInserted.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V";
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(source == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                __args[1] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                __args[2] = new JniArgumentValue(positionStart);
                __args[3] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(source);
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for onBridgedAdapterItemRangeRemoved.
        /// </summary>
        static global::System.Delegate? cb_onBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
#pragma warning disable 0169
        static global::System.Delegate GetOnBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler()
        {
            if (cb_onBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II is null)
                cb_onBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_V)n_OnBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II);
            return cb_onBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
        }

        /// <summary>
        /// Java-to-managed bridge for removals, with the same argument layout as the insert bridge.
        /// </summary>
        static void n_OnBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_II(nint jnienv, nint native__this, nint native_source, nint native_tag, int positionStart, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var source = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBridgedAdapterItemRangeRemoved(source, tag, positionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports removed items to Java as source, tag, start and count. A count of zero is passed
        /// through like any other value.
        /// </summary>
        [global::Android.Runtime.Register("onBridgedAdapterItemRangeRemoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V", "GetOnBridgedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler")]
        public unsafe virtual void OnBridgedAdapterItemRangeRemoved(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? source, global::Java.Lang.Object? tag, int positionStart, int itemCount)
        {
            const string __id = "onBridgedAdapterItemRangeRemoved.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V";
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(source == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                __args[1] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                __args[2] = new JniArgumentValue(positionStart);
                __args[3] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(source);
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for onBridgedAdapterRangeMoved, the only bridged callback that carries
        /// three ints.
        /// </summary>
        static global::System.Delegate? cb_onBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_III;
#pragma warning disable 0169
        static global::System.Delegate GetOnBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIIHandler()
        {
            if (cb_onBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_III is null)
                cb_onBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLIII_V)n_OnBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_III);
            return cb_onBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_III;
        }

        /// <summary>
        /// Forwards a move notice from Java with the from position, to position and count
        /// unchanged.
        /// </summary>
        static void n_OnBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_III(nint jnienv, nint native__this, nint native_source, nint native_tag, int fromPosition, int toPosition, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var source = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnBridgedAdapterRangeMoved(source, tag, fromPosition, toPosition, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports a moved range to Java. The three ints follow the III in the signature: from
        /// position, to position, item count.
        /// </summary>
        [global::Android.Runtime.Register("onBridgedAdapterRangeMoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;III)V", "GetOnBridgedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_lang_Object_IIIHandler")]
        public unsafe virtual void OnBridgedAdapterRangeMoved(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? source, global::Java.Lang.Object? tag, int fromPosition, int toPosition, int itemCount)
        {
            const string __id = "onBridgedAdapterRangeMoved.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;III)V";
            try
            {
                // Five slots: two handles, then from, to and count. For one item moved from 2 to
                // 5, slots 2 to 4 hold 2, 5 and 1.
                var __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(source == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                __args[1] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                __args[2] = new JniArgumentValue(fromPosition);
                __args[3] = new JniArgumentValue(toPosition);
                __args[4] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(source);
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for onCreateViewHolder, signature (ViewGroup, int) returning a
        /// ViewHolder.
        /// </summary>
        static global::System.Delegate? cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I is null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_L)n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        /// <summary>
        /// Java asks a managed subclass for a new holder. The parent view and view type are
        /// forwarded, and the returned holder goes back to Java as a new local reference.
        /// </summary>
        static nint n_OnCreateViewHolder_Landroid_view_ViewGroup_I(nint jnienv, nint native__this, nint native_parent, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_parent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret = __this.OnCreateViewHolder(parent, viewType);
            // Returning a local reference lets the Java caller own it, while the managed holder
            // keeps its own reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public unsafe override global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
        {
            // Replaces the base adapter's holder creation with a call to the Java composed
            // adapter. The view type is passed through with no managed checks.
            const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args[1] = new JniArgumentValue(viewType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The ! matches the non-nullable return type, and the wrapper lookup adopts the
                // result's local reference.
                return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the parent view wrapper alive during the call.
                global::System.GC.KeepAlive(parent);
            }
        }

        /// <summary>
        /// Delegate cache for onFailedToRecycleView, which returns a Java boolean.
        /// </summary>
        static global::System.Delegate? cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I is null)
                cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_Z)n_OnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Bridge from Java: the holder arrives wrapped as a ViewHolder, and the managed bool
        /// result goes back to Java as a JNI boolean.
        /// </summary>
        static bool n_OnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_holder, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.OnFailedToRecycleView(holder, viewType);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's onFailedToRecycleView with a holder and a view type, and returns Java's
        /// boolean answer unchanged.
        /// </summary>
        [global::Android.Runtime.Register("onFailedToRecycleView", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z", "GetOnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public unsafe virtual bool OnFailedToRecycleView(global::Java.Lang.Object? holder, int viewType)
        {
            const string __id = "onFailedToRecycleView.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(viewType);
                // InvokeVirtualBooleanMethod turns the JNI boolean into a C# bool.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Holder's wrapper stays alive until Java returns, because only its handle was
                // passed.
                global::System.GC.KeepAlive(holder);
            }
        }

        /// <summary>
        /// Delegate cache for onHandleWrappedAdapterChanged, which takes a source adapter and a
        /// list of tags.
        /// </summary>
        static global::System.Delegate? cb_onHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_;
#pragma warning disable 0169
        static global::System.Delegate GetOnHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_Handler()
        {
            if (cb_onHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_ is null)
                cb_onHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_);
            return cb_onHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_;
        }

        /// <summary>
        /// Bridge for a protected callback. Java calls this static method, and because it sits
        /// inside the class it can reach the protected override.
        /// </summary>
        static void n_OnHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_(nint jnienv, nint native__this, nint native_sourceAdapter, nint native_sourceTags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceAdapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_sourceAdapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The tag list is wrapped as a JavaList of ComposedChildAdapterTag without taking over
            // the reference.
            var sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.FromJniHandle(native_sourceTags, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandleWrappedAdapterChanged(sourceAdapter, sourceTags);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so only this class and its subclasses can call it. It passes a source adapter
        /// and its tag list to Java's onHandleWrappedAdapterChanged.
        /// </summary>
        [global::Android.Runtime.Register("onHandleWrappedAdapterChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;)V", "GetOnHandleWrappedAdapterChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_Handler")]
        protected unsafe virtual void OnHandleWrappedAdapterChanged(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? sourceAdapter, global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>? sourceTags)
        {
            const string __id = "onHandleWrappedAdapterChanged.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;)V";
            // Builds the local Java list for the tags before entering try. The finally block
            // deletes it whatever the Java call does.
            var native_sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.ToLocalJniHandle(sourceTags);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(sourceAdapter == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceAdapter).Handle);
                __args[1] = new JniArgumentValue(native_sourceTags);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the tag list reference, then keeps the adapter and list wrappers alive
                // up to this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sourceTags);
                global::System.GC.KeepAlive(sourceAdapter);
                global::System.GC.KeepAlive(sourceTags);
            }
        }

        /// <summary>
        /// Delegate cache for the four-argument onHandleWrappedAdapterItemRangeChanged.
        /// </summary>
        static global::System.Delegate? cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II;
#pragma warning disable 0169
        static global::System.Delegate GetOnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIHandler()
        {
            if (cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II is null)
                cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_V)n_OnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II);
            return cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II;
        }

        /// <summary>
        /// Bridge for a change in a wrapped adapter. The start and count named local pass through
        /// without any conversion.
        /// </summary>
        static void n_OnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II(nint jnienv, nint native__this, nint native_sourceAdapter, nint native_sourceTags, int localPositionStart, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceAdapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_sourceAdapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.FromJniHandle(native_sourceTags, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandleWrappedAdapterItemRangeChanged(sourceAdapter, sourceTags, localPositionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a change in a wrapped adapter to Java with a tag list, a local start and a
        /// count. This managed code does no mapping between local and flat positions.
        /// </summary>
        [global::Android.Runtime.Register("onHandleWrappedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;II)V", "GetOnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIHandler")]
        protected unsafe virtual void OnHandleWrappedAdapterItemRangeChanged(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? sourceAdapter, global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>? sourceTags, int localPositionStart, int itemCount)
        {
            const string __id = "onHandleWrappedAdapterItemRangeChanged.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;II)V";
            // Local list reference for the tags, freed in the finally block.
            var native_sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.ToLocalJniHandle(sourceTags);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(sourceAdapter == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceAdapter).Handle);
                __args[1] = new JniArgumentValue(native_sourceTags);
                __args[2] = new JniArgumentValue(localPositionStart);
                __args[3] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sourceTags);
                global::System.GC.KeepAlive(sourceAdapter);
                global::System.GC.KeepAlive(sourceTags);
            }
        }

        /// <summary>
        /// Delegate cache for the payload form of onHandleWrappedAdapterItemRangeChanged.
        /// </summary>
        static global::System.Delegate? cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_;
#pragma warning disable 0169
        static global::System.Delegate GetOnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_Handler()
        {
            if (cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_ is null)
                cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLIIL_V)n_OnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_);
            return cb_onHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_;
        }

        /// <summary>
        /// Same bridge as the four-argument form, with a payload object wrapped last.
        /// </summary>
        static void n_OnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_(nint jnienv, nint native__this, nint native_sourceAdapter, nint native_sourceTags, int localPositionStart, int itemCount, nint native_payload)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceAdapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_sourceAdapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.FromJniHandle(native_sourceTags, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_payload, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandleWrappedAdapterItemRangeChanged(sourceAdapter, sourceTags, localPositionStart, itemCount, payload);
        }
#pragma warning restore 0169

        /// <summary>
        /// Payload form of the wrapped range change. The payload is sent by handle in the fifth
        /// slot.
        /// </summary>
        [global::Android.Runtime.Register("onHandleWrappedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;IILjava/lang/Object;)V", "GetOnHandleWrappedAdapterItemRangeChanged_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IILjava_lang_Object_Handler")]
        protected unsafe virtual void OnHandleWrappedAdapterItemRangeChanged(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? sourceAdapter, global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>? sourceTags, int localPositionStart, int itemCount, global::Java.Lang.Object? payload)
        {
            const string __id = "onHandleWrappedAdapterItemRangeChanged.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;IILjava/lang/Object;)V";
            var native_sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.ToLocalJniHandle(sourceTags);
            try
            {
                // Slot order: adapter handle, tag list reference, start, count, payload handle.
                var __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(sourceAdapter == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceAdapter).Handle);
                __args[1] = new JniArgumentValue(native_sourceTags);
                __args[2] = new JniArgumentValue(localPositionStart);
                __args[3] = new JniArgumentValue(itemCount);
                __args[4] = new JniArgumentValue(payload == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the tag list's local reference before the KeepAlive calls, which leaves
                // the three wrappers reachable until cleanup is done.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sourceTags);
                global::System.GC.KeepAlive(sourceAdapter);
                global::System.GC.KeepAlive(sourceTags);
                global::System.GC.KeepAlive(payload);
            }
        }

        /// <summary>
        /// Delegate cache for onHandleWrappedAdapterItemRangeInserted.
        /// </summary>
        static global::System.Delegate? cb_onHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II;
#pragma warning disable 0169
        static global::System.Delegate GetOnHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIHandler()
        {
            if (cb_onHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II is null)
                cb_onHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_V)n_OnHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II);
            return cb_onHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II;
        }

        /// <summary>
        /// Forwards an insertion in a wrapped adapter from Java to the managed override.
        /// </summary>
        static void n_OnHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II(nint jnienv, nint native__this, nint native_sourceAdapter, nint native_sourceTags, int localPositionStart, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceAdapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_sourceAdapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.FromJniHandle(native_sourceTags, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandleWrappedAdapterItemRangeInserted(sourceAdapter, sourceTags, localPositionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports an insertion in a wrapped adapter to Java. The argument layout matches the
        /// changed variant without payload.
        /// </summary>
        [global::Android.Runtime.Register("onHandleWrappedAdapterItemRangeInserted", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;II)V", "GetOnHandleWrappedAdapterItemRangeInserted_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIHandler")]
        protected unsafe virtual void OnHandleWrappedAdapterItemRangeInserted(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? sourceAdapter, global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>? sourceTags, int localPositionStart, int itemCount)
        {
            // The key differs from the removed variant only in the method name.
            const string __id = "onHandleWrappedAdapterItemRangeInserted.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;II)V";
            var native_sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.ToLocalJniHandle(sourceTags);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(sourceAdapter == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceAdapter).Handle);
                __args[1] = new JniArgumentValue(native_sourceTags);
                __args[2] = new JniArgumentValue(localPositionStart);
                __args[3] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sourceTags);
                global::System.GC.KeepAlive(sourceAdapter);
                global::System.GC.KeepAlive(sourceTags);
            }
        }

        /// <summary>
        /// Delegate cache for onHandleWrappedAdapterItemRangeRemoved.
        /// </summary>
        static global::System.Delegate? cb_onHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II;
#pragma warning disable 0169
        static global::System.Delegate GetOnHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIHandler()
        {
            if (cb_onHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II is null)
                cb_onHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_V)n_OnHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II);
            return cb_onHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II;
        }

        /// <summary>
        /// Forwards a removal in a wrapped adapter from Java unchanged.
        /// </summary>
        static void n_OnHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_II(nint jnienv, nint native__this, nint native_sourceAdapter, nint native_sourceTags, int localPositionStart, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceAdapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_sourceAdapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.FromJniHandle(native_sourceTags, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandleWrappedAdapterItemRangeRemoved(sourceAdapter, sourceTags, localPositionStart, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports a removal in a wrapped adapter to Java with a tag list, a local start and a
        /// count.
        /// </summary>
        [global::Android.Runtime.Register("onHandleWrappedAdapterItemRangeRemoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;II)V", "GetOnHandleWrappedAdapterItemRangeRemoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIHandler")]
        protected unsafe virtual void OnHandleWrappedAdapterItemRangeRemoved(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? sourceAdapter, global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>? sourceTags, int localPositionStart, int itemCount)
        {
            const string __id = "onHandleWrappedAdapterItemRangeRemoved.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;II)V";
            var native_sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.ToLocalJniHandle(sourceTags);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(sourceAdapter == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceAdapter).Handle);
                __args[1] = new JniArgumentValue(native_sourceTags);
                __args[2] = new JniArgumentValue(localPositionStart);
                __args[3] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sourceTags);
                global::System.GC.KeepAlive(sourceAdapter);
                global::System.GC.KeepAlive(sourceTags);
            }
        }

        /// <summary>
        /// Delegate cache for onHandleWrappedAdapterRangeMoved.
        /// </summary>
        static global::System.Delegate? cb_onHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_III;
#pragma warning disable 0169
        static global::System.Delegate GetOnHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIIHandler()
        {
            if (cb_onHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_III is null)
                cb_onHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLIII_V)n_OnHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_III);
            return cb_onHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_III;
        }

        /// <summary>
        /// Forwards a move inside a wrapped adapter: local from and to positions and a count.
        /// </summary>
        static void n_OnHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_III(nint jnienv, nint native__this, nint native_sourceAdapter, nint native_sourceTags, int localFromPosition, int localToPosition, int itemCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceAdapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_sourceAdapter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.FromJniHandle(native_sourceTags, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandleWrappedAdapterRangeMoved(sourceAdapter, sourceTags, localFromPosition, localToPosition, itemCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports a move inside a wrapped adapter. Moving 2 items from local 0 to local 3, for
        /// example, puts 0, 3 and 2 in slots 2, 3 and 4.
        /// </summary>
        [global::Android.Runtime.Register("onHandleWrappedAdapterRangeMoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;III)V", "GetOnHandleWrappedAdapterRangeMoved_Landroidx_recyclerview_widget_RecyclerView_Adapter_Ljava_util_List_IIIHandler")]
        protected unsafe virtual void OnHandleWrappedAdapterRangeMoved(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? sourceAdapter, global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>? sourceTags, int localFromPosition, int localToPosition, int itemCount)
        {
            const string __id = "onHandleWrappedAdapterRangeMoved.(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/util/List;III)V";
            var native_sourceTags = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>.ToLocalJniHandle(sourceTags);
            try
            {
                var __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(sourceAdapter == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sourceAdapter).Handle);
                __args[1] = new JniArgumentValue(native_sourceTags);
                __args[2] = new JniArgumentValue(localFromPosition);
                __args[3] = new JniArgumentValue(localToPosition);
                __args[4] = new JniArgumentValue(itemCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Cleanup matches the other tag-list calls: delete the local list first, then keep
                // the wrappers alive.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sourceTags);
                global::System.GC.KeepAlive(sourceAdapter);
                global::System.GC.KeepAlive(sourceTags);
            }
        }

        /// <summary>
        /// Delegate cache for onRelease.
        /// </summary>
        static global::System.Delegate? cb_onRelease;
#pragma warning disable 0169
        static global::System.Delegate GetOnReleaseHandler()
        {
            if (cb_onRelease is null)
                cb_onRelease = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnRelease);
            return cb_onRelease;
        }

        /// <summary>
        /// Lets Java's onRelease reach a managed override of the protected OnRelease.
        /// </summary>
        static void n_OnRelease(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnRelease();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='onRelease' and count(parameter)=0]"
        [global::Android.Runtime.Register("onRelease", "()V", "GetOnReleaseHandler")]
        protected unsafe virtual void OnRelease()
        {
            // Key ()V: no arguments and no result.
            const string __id = "onRelease.()V";

            // Null argument pointer, because the signature has no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Delegate cache for onViewAttachedToWindow, which takes a holder and a view type.
        /// </summary>
        static global::System.Delegate? cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I is null)
                cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_OnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Forwards an attach notice from Java, with the holder wrapped as a ViewHolder.
        /// </summary>
        static void n_OnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_holder, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnViewAttachedToWindow(holder, viewType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a holder and its view type to Java's onViewAttachedToWindow. The holder goes as a
        /// handle, or as zero when null.
        /// </summary>
        [global::Android.Runtime.Register("onViewAttachedToWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public unsafe virtual void OnViewAttachedToWindow(global::Java.Lang.Object? holder, int viewType)
        {
            const string __id = "onViewAttachedToWindow.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(viewType);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holder wrapper stays reachable until the Java call has finished.
                global::System.GC.KeepAlive(holder);
            }
        }

        /// <summary>
        /// Delegate cache for onViewDetachedFromWindow.
        /// </summary>
        static global::System.Delegate? cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I is null)
                cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_OnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Forwards a detach notice from Java to the managed override with the same two arguments.
        /// </summary>
        static void n_OnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_holder, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnViewDetachedFromWindow(holder, viewType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a holder and its view type to Java's onViewDetachedFromWindow, with the same
        /// argument layout as the attach call.
        /// </summary>
        [global::Android.Runtime.Register("onViewDetachedFromWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public unsafe virtual void OnViewDetachedFromWindow(global::Java.Lang.Object? holder, int viewType)
        {
            const string __id = "onViewDetachedFromWindow.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(viewType);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(holder);
            }
        }

        /// <summary>
        /// Delegate cache for onViewRecycled.
        /// </summary>
        static global::System.Delegate? cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I is null)
                cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_OnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Forwards a recycle notice from Java to the managed override.
        /// </summary>
        static void n_OnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_holder, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnViewRecycled(holder, viewType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a recycled holder and its view type to Java's onViewRecycled.
        /// </summary>
        [global::Android.Runtime.Register("onViewRecycled", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public unsafe virtual void OnViewRecycled(global::Java.Lang.Object? holder, int viewType)
        {
            const string __id = "onViewRecycled.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __args[1] = new JniArgumentValue(viewType);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(holder);
            }
        }

        /// <summary>
        /// Delegate cache for release.
        /// </summary>
        static global::System.Delegate? cb_release;
#pragma warning disable 0169
        static global::System.Delegate GetReleaseHandler()
        {
            if (cb_release is null)
                cb_release = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Release);
            return cb_release;
        }

        /// <summary>
        /// Routes Java's release to the public managed Release.
        /// </summary>
        static void n_Release(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.Release();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='release' and count(parameter)=0]"
        [global::Android.Runtime.Register("release", "()V", "GetReleaseHandler")]
        public unsafe virtual void Release()
        {
            // Public counterpart to the protected OnRelease. Each calls its own Java method by
            // key, and neither calls the other on the managed side.
            const string __id = "release.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Delegate cache for removeAdapter.
        /// </summary>
        static global::System.Delegate? cb_removeAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_;
#pragma warning disable 0169
        static global::System.Delegate GetRemoveAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_Handler()
        {
            if (cb_removeAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_ is null)
                cb_removeAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_);
            return cb_removeAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_;
        }

        /// <summary>
        /// Bridge from Java: wraps the tag and returns the override's bool to Java as a JNI
        /// boolean.
        /// </summary>
        static bool n_RemoveAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_(nint jnienv, nint native__this, nint native_tag)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag>(native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.RemoveAdapter(tag);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='removeAdapter' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.composedadapter.ComposedChildAdapterTag']]"
        [global::Android.Runtime.Register("removeAdapter", "(Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;)Z", "GetRemoveAdapter_Lcom_milaro_android_widget_advrecyclerview_composedadapter_ComposedChildAdapterTag_Handler")]
        public unsafe virtual bool RemoveAdapter(global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedChildAdapterTag? tag)
        {
            // Signature: one ComposedChildAdapterTag in, a Java boolean (Z) out.
            const string __id = "removeAdapter.(Lcom/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(tag == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
                // Returns Java's answer unchanged. The managed side does not check whether the tag
                // came from AddAdapter.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(tag);
            }
        }

        /// <summary>
        /// Delegate cache for unwrapPosition, which has no return value and takes a result object.
        /// </summary>
        static global::System.Delegate? cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I;
#pragma warning disable 0169
        static global::System.Delegate GetUnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_IHandler()
        {
            if (cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I is null)
                cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_UnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I);
            return cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I;
        }

        /// <summary>
        /// Bridge from Java: wraps the destination object and calls the override. Having no return
        /// value, the override's output can only go through dest or the object's state.
        /// </summary>
        static void n_UnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I(nint jnienv, nint native__this, nint native_dest, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var dest = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult>(native_dest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.UnwrapPosition(dest, position);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='unwrapPosition' and count(parameter)=2 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.adapter.UnwrapPositionResult'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("unwrapPosition", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;I)V", "GetUnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_IHandler")]
        public unsafe virtual void UnwrapPosition(global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult? dest, int position)
        {
            // Signature (UnwrapPositionResult, int)V: a result object and a position in, nothing
            // returned.
            const string __id = "unwrapPosition.(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Sends the handle of dest's own Java object, so changes Java makes to that object
                // are visible through the same wrapper after the call.
                __args[0] = new JniArgumentValue(dest == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
                __args[1] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps dest alive through the call so its handle stays valid.
                global::System.GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// Delegate cache for wrapPosition.
        /// </summary>
        static global::System.Delegate? cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I;
#pragma warning disable 0169
        static global::System.Delegate GetWrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_IHandler()
        {
            if (cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I is null)
                cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_I)n_WrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I);
            return cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I;
        }

        /// <summary>
        /// Bridge from Java: wraps the path segment, calls the override, and returns its int
        /// position to Java.
        /// </summary>
        static int n_WrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I(nint jnienv, nint native__this, nint native_pathSegment, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var pathSegment = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(native_pathSegment, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.WrapPosition(pathSegment, position);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.composedadapter']/class[@name='ComposedAdapter']/method[@name='wrapPosition' and count(parameter)=2 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.adapter.AdapterPathSegment'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("wrapPosition", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;I)I", "GetWrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_IHandler")]
        public unsafe virtual int WrapPosition(global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? pathSegment, int position)
        {
            // Signature: an AdapterPathSegment and an int in, an int out.
            const string __id = "wrapPosition.(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(pathSegment == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) pathSegment).Handle);
                __args[1] = new JniArgumentValue(position);
                // Java's int is returned as is, with no managed range check.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps pathSegment alive through the call, because only its handle was passed to
                // Java.
                global::System.GC.KeepAlive(pathSegment);
            }
        }

    }
}
