/*
 * Wraps a Java autocomplete text editor view so managed code can drive it through JNI. Every
 * property and method forwards to a Java field, getter, setter or method, looked up by a
 * "name.signature" id through the static Members table. Constructors create and bind the Java peer
 * only when no handle exists yet. Each of the three Java listener interfaces (query submitted,
 * suggestion chosen, text changed) has an invoker class that lets managed code call a Java-side
 * listener, and an implementor class that Java calls back, which raises a managed event. Across
 * all calls, any local JNI references made for arguments are freed after the call, and managed
 * arguments are kept alive until the call has returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.AppCompat.Widget;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is emitted for this type; instead it
    /// binds to the existing Java class named in the attribute, and every id string below must
    /// match that class's real members.
    /// </summary>
    [Register("com/devexpress/editors/AutoCompleteEdit", DoNotGenerateAcw = true)]
    public class AutoCompleteEdit : ItemsEditBase {
        /// <summary>
        /// Shared per-type cache of JNI field and method ids, keyed by the Java class name. The
        /// "name.signature" strings passed to it are resolved at run time, so a mistyped id only
        /// fails when that member is first used.
        /// </summary>
        static readonly JniPeerMembers Members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit", typeof (AutoCompleteEdit));

        /// <summary>
        /// Binds a Java instance field directly, not an accessor pair, so reads and writes bypass
        /// any logic the Java class keeps in its methods.
        /// </summary>
        [Register("submitImage")]
        public AppCompatImageButton SubmitImage {
            // GetObjectValue returns a JNI reference to the field value; GetObject wraps it, and
            // TransferLocalRef hands that local reference to the wrapper, which releases it, so
            // nothing is freed here.
            get => GetObject<AppCompatImageButton>(Members.InstanceFields.GetObjectValue("submitImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                // A fresh local reference is made for the value so it can be stored in the field;
                // it is deleted in finally so a throwing SetValue does not leave it behind, since
                // local references are limited per JNI frame.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    Members.InstanceFields.SetValue("submitImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Handle of the Java class for this binding. The new modifier hides the base member of the
        /// same name, so code that sees this object as the base type gets the base class's handle
        /// instead.
        /// </summary>
        internal new static IntPtr class_ref {
            get => Members.JniPeerType.PeerReference.Handle;
        }
#pragma warning disable CS0628
        /// <summary>
        /// Overriding this makes inherited helpers resolve fields and methods against this Java
        /// class rather than the base class's table.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get => Members;
        }
        /// <summary>
        /// Together with ThresholdType, reports which Java class and managed type this binding
        /// stands for; both come from the same Members table so they stay consistent.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get => Members.JniPeerType.PeerReference.Handle;
        }
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get => Members.ManagedPeerType;
        }
#pragma warning restore CS0628

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer decides whether
        /// this wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected AutoCompleteEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/constructor[@name='AutoCompleteEdit' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AutoCompleteEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with a zero handle, so a nonzero handle here means a Java peer is
			// already bound to this object; creating another would leave two Java objects for one
			// wrapper, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot, matching the one-parameter signature; a null context is sent
				// as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance uses GetType() rather than this class, so a managed subclass
				// gets an instance of its own Java class where one is registered. The handle is
				// bound before FinishCreateInstance runs the Java constructor, so the wrapper is
				// already attached while that constructor runs.
				var __r = Members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				Members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The raw context handle was copied into the argument array; KeepAlive stops the
				// wrapper from being collected and its reference released before the Java call has
				// returned.
				GC.KeepAlive (context);
			}
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/constructor[@name='AutoCompleteEdit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe AutoCompleteEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: a bound handle means the Java
			// object already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots for context and attribute set, in the order of the JNI signature; each
			// null argument becomes a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Allocation, handle binding and the constructor call follow the same three-step
				// order as above, here with the two-argument signature string.
				var __r = Members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				Members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both argument wrappers must outlive the call, since only their raw handles were
				// passed.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/constructor[@name='AutoCompleteEdit' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe AutoCompleteEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard shared by all three public constructors; without it, a second Java object
			// would be created over an already bound handle.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots: context, attribute set and the default style attribute, matching the
			// "(Context;AttributeSet;I)" signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a primitive int passed by value, so it needs no reference and no
				// KeepAlive in the finally block.
				__args [2] = new JniArgumentValue (defStyleAttr);
				// The signature string selects the three-argument Java constructor; it must match
				// the one passed to FinishCreateInstance below, or a different constructor would
				// be looked up.
				var __r = Members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				Members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only the two reference-typed arguments are kept alive; the int argument has no
				// wrapper to protect.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getCollectionViewOwner' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setCollectionViewOwner' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.utils.popupmanagers.CollectionViewOwner']]"
        public unsafe global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner CollectionViewOwner {
            // Nonvirtual call: the Java getter declared on this class runs even if a Java subclass
            // overrides it.
            [Register ("getCollectionViewOwner", "()Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;", "")]
            get {
                const string __id = "getCollectionViewOwner.()Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The result is wrapped as the managed interface; TransferLocalRef lets the
                // wrapper own and free the returned local reference.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCollectionViewOwner", "(Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;)V", "")]
            set {
                const string __id = "setCollectionViewOwner.(Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a zero handle, so Java receives null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // The owner's raw handle is in the argument array, so the wrapper is kept
                    // alive until the setter returns.
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getDisabledSubmitIconColor' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setDisabledSubmitIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int DisabledSubmitIconColor {
            // Primitive int getter: the value crosses JNI unchanged, so there is no wrapping and
            // no reference to free.
            [Register ("getDisabledSubmitIconColor", "()I", "")]
            get {
                const string __id = "getDisabledSubmitIconColor.()I";
                var __rm = Members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            // Int setters need no try/finally, because a primitive argument creates no JNI
            // reference and has no wrapper to keep alive.
            [Register ("setDisabledSubmitIconColor", "(I)V", "")]
            set {
                const string __id = "setDisabledSubmitIconColor.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getDropDownBackgroundColor' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setDropDownBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int DropDownBackgroundColor {
            // The background color is read back as a raw int, exactly as the Java getter returns
            // it.
            [Register ("getDropDownBackgroundColor", "()I", "")]
            get {
                const string __id = "getDropDownBackgroundColor.()I";
                var __rm = Members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            // The setter passes the int through; any checks on the value happen only on the Java
            // side.
            [Register ("setDropDownBackgroundColor", "(I)V", "")]
            set {
                const string __id = "setDropDownBackgroundColor.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getDropDownStateChangedListener' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setDropDownStateChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DropDownStateChangedListener']]"
        public unsafe global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener DropDownStateChangedListener {
            // The same Java property that the DropDownStateChanged event installs its implementor
            // into. Assigning a listener here replaces that implementor on the Java side, so event
            // subscribers stop receiving calls until the event installs it again.
            [Register ("getDropDownStateChangedListener", "()Lcom/devexpress/editors/DropDownStateChangedListener;", "")]
            get {
                const string __id = "getDropDownStateChangedListener.()Lcom/devexpress/editors/DropDownStateChangedListener;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps whatever listener Java holds, which may be an implementor created by the
                // event or a listener set directly.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDropDownStateChangedListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
            set {
                const string __id = "setDropDownStateChangedListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null clears the listener on the Java side by passing a zero handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getFormatter' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setFormatter' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.Formatter']]"
        public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter Formatter {
            // Typed by the formatter interface nested in ComboBoxEdit, so one formatter type
            // serves both editors.
            [Register ("getFormatter", "()Lcom/devexpress/editors/ComboBoxEdit$Formatter;", "")]
            get {
                const string __id = "getFormatter.()Lcom/devexpress/editors/ComboBoxEdit$Formatter;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Returns the current Java formatter wrapped as the managed interface, or null
                // when Java returns null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFormatter", "(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", "")]
            set {
                const string __id = "setFormatter.(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The formatter's handle is sent as is; a null formatter becomes a zero
                    // handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getKeepFocusOnItemSelection' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setKeepFocusOnItemSelection' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public unsafe bool KeepFocusOnItemSelection {
            // Boolean getter; the JNI boolean is returned as a C# bool with no conversion step.
            [Register ("getKeepFocusOnItemSelection", "()Z", "")]
            get {
                const string __id = "getKeepFocusOnItemSelection.()Z";
                var __rm = Members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setKeepFocusOnItemSelection", "(Z)V", "")]
            set {
                // Sends the flag by value; no references are involved.
                const string __id = "setKeepFocusOnItemSelection.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='isLoadingInProcess' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setLoadingInProcess' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public unsafe bool LoadingInProcess {
            // Bound to isLoadingInProcess, the Java "is" prefix form of a boolean getter, while
            // the setter uses setLoadingInProcess.
            [Register ("isLoadingInProcess", "()Z", "")]
            get {
                const string __id = "isLoadingInProcess.()Z";
                var __rm = Members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setLoadingInProcess", "(Z)V", "")]
            set {
                // Writes the loading flag on the Java side; what that changes on screen is decided
                // there.
                const string __id = "setLoadingInProcess.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getManageLoadingAutomatically' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setManageLoadingAutomatically' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public unsafe bool ManageLoadingAutomatically {
            // Reads the Java flag that tells whether the loading state is managed automatically.
            [Register ("getManageLoadingAutomatically", "()Z", "")]
            get {
                const string __id = "getManageLoadingAutomatically.()Z";
                var __rm = Members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setManageLoadingAutomatically", "(Z)V", "")]
            set {
                // Passes the flag straight to Java; no managed state is kept for it.
                const string __id = "setManageLoadingAutomatically.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoSuggestionsText' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionsText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
        public unsafe global::Java.Lang.ICharSequence NoSuggestionsTextFormatted {
            // CharSequence form of the empty-result text, so styled text survives;
            // NoSuggestionsText below offers the plain string form.
            [Register ("getNoSuggestionsText", "()Ljava/lang/CharSequence;", "")]
            get {
                const string __id = "getNoSuggestionsText.()Ljava/lang/CharSequence;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the returned CharSequence as the managed interface, or null when Java
                // returns null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setNoSuggestionsText", "(Ljava/lang/CharSequence;)V", "")]
            set {
                const string __id = "setNoSuggestionsText.(Ljava/lang/CharSequence;)V";
                // The CharSequence is converted into a local JNI reference of its own, unlike the
                // object setters that pass an existing handle, so that reference must be freed
                // after the call.
                var native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // The converted reference is deleted in finally so a throwing call does not
                    // leak it; the value itself is also kept alive until then.
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// String view over NoSuggestionsTextFormatted; null maps to null in both directions.
        /// </summary>
        public string NoSuggestionsText {
            get {
                // Reads the CharSequence form first and converts only if it is not null.
                var value = NoSuggestionsTextFormatted;
                // ToString keeps the characters and drops any styling; for example, styled text
                // reading "No results" comes back as the plain "No results".
                return value == null ? null : value.ToString ();
            }
            set {
                // A string is wrapped in a Java string so it can go through the CharSequence
                // setter; null skips the wrapper and clears the text.
                var formatted = value == null ? null : new Java.Lang.String (value);
                NoSuggestionsTextFormatted = formatted;
                // The temporary wrapper is disposed as soon as the setter has returned, which
                // releases only this wrapper's own reference.
                formatted?.Dispose ();
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoSuggestionsTextSize' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionsTextSize' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
        public unsafe global::Java.Lang.Float NoSuggestionsTextSize {
            // A boxed Java Float rather than a primitive float, so the getter can return null and
            // the setter can send null. SetNoSuggestionTextSize takes a unit plus a primitive size
            // instead.
            [Register ("getNoSuggestionsTextSize", "()Ljava/lang/Float;", "")]
            get {
                const string __id = "getNoSuggestionsTextSize.()Ljava/lang/Float;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the returned Float as Java.Lang.Float; callers unbox it themselves.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setNoSuggestionsTextSize", "(Ljava/lang/Float;)V", "")]
            set {
                const string __id = "setNoSuggestionsTextSize.(Ljava/lang/Float;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null Float is sent as a zero handle, the only way to pass "no value"
                    // through this property.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoSuggestionsTextTint' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionsTextTint' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
        public unsafe global::Android.Content.Res.ColorStateList NoSuggestionsTextTint {
            // ColorStateList lets the text color vary by view state, unlike the single int colors
            // above.
            [Register ("getNoSuggestionsTextTint", "()Landroid/content/res/ColorStateList;", "")]
            get {
                const string __id = "getNoSuggestionsTextTint.()Landroid/content/res/ColorStateList;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The returned tint is wrapped and owned by the new wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setNoSuggestionsTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
            set {
                const string __id = "setNoSuggestionsTextTint.(Landroid/content/res/ColorStateList;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null tint passes a zero handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoSuggestionsTypeface' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionsTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
        public unsafe global::Android.Graphics.Typeface NoSuggestionsTypeface {
            // Typeface used for the empty-result text.
            [Register ("getNoSuggestionsTypeface", "()Landroid/graphics/Typeface;", "")]
            get {
                const string __id = "getNoSuggestionsTypeface.()Landroid/graphics/Typeface;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Returns the Typeface wrapper for the Java object Java hands back.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setNoSuggestionsTypeface", "(Landroid/graphics/Typeface;)V", "")]
            set {
                const string __id = "setNoSuggestionsTypeface.(Landroid/graphics/Typeface;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The typeface handle goes to Java; the wrapper is held alive in finally.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getQuerySubmittedListener' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setQuerySubmittedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit.QuerySubmittedListener']]"
        public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener QuerySubmittedListener {
            // The Java property that the QuerySubmitted event fills with its implementor; setting
            // it directly replaces that implementor.
            [Register ("getQuerySubmittedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;", "")]
            get {
                const string __id = "getQuerySubmittedListener.()Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // A Java listener that is not a managed implementor is wrapped through
                // IQuerySubmittedListenerInvoker, the type named in the interface's Register
                // attribute.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setQuerySubmittedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;)V", "")]
            set {
                const string __id = "setQuerySubmittedListener.(Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null removes the listener on the Java side by sending a zero handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate that lets Java's getStyle reach a managed override of Style; built once,
        /// on first request.
        /// </summary>
        static Delegate cb_getStyle;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute of Style's getter; the runtime calls it
        /// to obtain the native callback for that method.
        /// </summary>
        static Delegate GetGetStyleHandler ()
        {
            // Lazy creation: the first call builds the marshaling delegate and later calls return
            // the cached one.
            if (cb_getStyle == null)
                cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetStyle);
            return cb_getStyle;
        }

        /// <summary>
        /// Entry point when Java calls getStyle on an object whose class is a managed subclass. It
        /// finds the managed wrapper without taking the caller's reference (DoNotTransfer), reads
        /// Style so any override runs, and returns a fresh local reference for Java.
        /// </summary>
        static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Style);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getStyle' and count(parameter)=0]"
        public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
            // Java declares the narrower AutoCompleteEditStyle return type, while the C# property
            // keeps the base TextEditStyle type so it can override the base property.
            [Register ("getStyle", "()Lcom/devexpress/editors/style/AutoCompleteEditStyle;", "GetGetStyleHandler")]
            get {
                const string __id = "getStyle.()Lcom/devexpress/editors/style/AutoCompleteEditStyle;";
                // Virtual invocation, unlike most members here, so an override of getStyle can be
                // dispatched.
                var __rm = Members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSubmitIcon' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSubmitIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        public unsafe global::Android.Graphics.Drawables.Drawable SubmitIcon {
            // Drawable shown as the submit icon.
            [Register ("getSubmitIcon", "()Landroid/graphics/drawable/Drawable;", "")]
            get {
                const string __id = "getSubmitIcon.()Landroid/graphics/drawable/Drawable;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the Java Drawable returned by the getter, or null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSubmitIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
            set {
                const string __id = "setSubmitIcon.(Landroid/graphics/drawable/Drawable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null drawable becomes a zero handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSubmitIconColor' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSubmitIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int SubmitIconColor {
            // Color of the submit icon in its normal state; DisabledSubmitIconColor covers the
            // disabled state.
            [Register ("getSubmitIconColor", "()I", "")]
            get {
                const string __id = "getSubmitIconColor.()I";
                var __rm = Members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setSubmitIconColor", "(I)V", "")]
            set {
                // Sends the color int to Java unchanged.
                const string __id = "setSubmitIconColor.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSubmitIconVisibility' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSubmitIconVisibility' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.IconVisibility']]"
        public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility SubmitIconVisibility {
            // The visibility travels across JNI as an int; the Java signature shows "()I" even
            // though the C# type is IconVisibility.
            [Register ("getSubmitIconVisibility", "()I", "")]
            get {
                const string __id = "getSubmitIconVisibility.()I";
                var __rm = Members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                // A plain cast: an int with no matching IconVisibility member is still accepted
                // and yields an unnamed enum value rather than an error.
                return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
            }
            [Register ("setSubmitIconVisibility", "(I)V", "")]
            set {
                const string __id = "setSubmitIconVisibility.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The enum is cast back to its int value for the Java setter.
                __args [0] = new JniArgumentValue ((int) value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSuggestionChosenListener' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSuggestionChosenListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit.SuggestionChosenListener']]"
        public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener SuggestionChosenListener {
            // The Java property that the SuggestionChosen event installs its implementor into.
            [Register ("getSuggestionChosenListener", "()Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;", "")]
            get {
                const string __id = "getSuggestionChosenListener.()Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the current listener; a non-managed Java listener goes through
                // ISuggestionChosenListenerInvoker.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSuggestionChosenListener", "(Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;)V", "")]
            set {
                const string __id = "setSuggestionChosenListener.(Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null clears the Java listener.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getTextChangedListener' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setTextChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit.TextChangedListener']]"
        public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener TextChangedListener {
            // The Java property that the TextChanged event installs its implementor into.
            [Register ("getTextChangedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;", "")]
            get {
                const string __id = "getTextChangedListener.()Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;";
                var __rm = Members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the current listener; a non-managed Java listener goes through
                // ITextChangedListenerInvoker.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTextChangedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;)V", "")]
            set {
                const string __id = "setTextChangedListener.(Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null clears the Java listener.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getWaitIndicatorColor' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setWaitIndicatorColor' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int WaitIndicatorColor {
            // Color of the wait indicator, passed as a raw int like the other colors.
            [Register ("getWaitIndicatorColor", "()I", "")]
            get {
                const string __id = "getWaitIndicatorColor.()I";
                var __rm = Members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setWaitIndicatorColor", "(I)V", "")]
            set {
                // Writes the indicator color on the Java side.
                const string __id = "setWaitIndicatorColor.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }


        /// <summary>
        /// Cached delegate through which Java's dismissDropDown reaches a managed override.
        /// </summary>
        static Delegate cb_dismissDropDown;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in DismissDropDown's Register attribute; builds the delegate on first
        /// use and reuses it afterwards.
        /// </summary>
        static Delegate GetDismissDropDownHandler ()
        {
            if (cb_dismissDropDown == null)
                cb_dismissDropDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissDropDown);
            return cb_dismissDropDown;
        }

        /// <summary>
        /// Called from Java: finds the managed wrapper without taking the caller's reference, then
        /// calls DismissDropDown virtually, so a managed override runs.
        /// </summary>
        static void n_DismissDropDown (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DismissDropDown ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='dismissDropDown' and count(parameter)=0]"
        [Register ("dismissDropDown", "()V", "GetDismissDropDownHandler")]
        public override unsafe void DismissDropDown ()
        {
            // Overrides the base method; the virtual invoke lets an override on the Java side be
            // dispatched.
            const string __id = "dismissDropDown.()V";
            Members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='handleSuggestionChosen' and count(parameter)=0]"
        [Register ("handleSuggestionChosen", "()V", "")]
        public unsafe void HandleSuggestionChosen ()
        {
            // Not virtual, and its Register entry names no connector, so Java calls to
            // handleSuggestionChosen run only the Java code.
            const string __id = "handleSuggestionChosen.()V";
            Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='resetNoSuggestionTextPadding' and count(parameter)=0]"
        [Register ("resetNoSuggestionTextPadding", "()V", "")]
        public unsafe void ResetNoSuggestionTextPadding ()
        {
            // Resets the padding of the empty-result text on the Java side.
            const string __id = "resetNoSuggestionTextPadding.()V";
            Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionTextPaddingRelative' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register ("setNoSuggestionTextPaddingRelative", "(IFFFF)V", "")]
        public unsafe void SetNoSuggestionTextPaddingRelative ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
        {
            // Sends the unit as its int value, then the four sizes in start, top, end, bottom
            // order. Start and end follow layout direction, so in right-to-left layouts start is
            // the right edge. Example: (ComplexUnitType.Dip, 8, 4, 8, 4) sets 8 on the sides and 4
            // above and below, in dp.
            const string __id = "setNoSuggestionTextPaddingRelative.(IFFFF)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue ((int) unit);
            __args [1] = new JniArgumentValue (start);
            __args [2] = new JniArgumentValue (top);
            __args [3] = new JniArgumentValue (end);
            __args [4] = new JniArgumentValue (bottom);
            Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionTextPaddingRelative' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("setNoSuggestionTextPaddingRelative", "(IIII)V", "")]
        public unsafe void SetNoSuggestionTextPaddingRelative (int start, int top, int end, int bottom)
        {
            // Overload with ints and no unit; the four values reach Java as is, in the same start,
            // top, end, bottom order.
            const string __id = "setNoSuggestionTextPaddingRelative.(IIII)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (start);
            __args [1] = new JniArgumentValue (top);
            __args [2] = new JniArgumentValue (end);
            __args [3] = new JniArgumentValue (bottom);
            Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoSuggestionTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
        [Register ("setNoSuggestionTextSize", "(IF)V", "")]
        public unsafe void SetNoSuggestionTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
        {
            // Unit and size go as an int and a float; for example, (ComplexUnitType.Sp, 14f)
            // requests 14sp text.
            const string __id = "setNoSuggestionTextSize.(IF)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((int) unit);
            __args [1] = new JniArgumentValue (value);
            Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='showDropDown' and count(parameter)=0]"
        [Register ("showDropDown", "()V", "")]
        public unsafe void ShowDropDown ()
        {
            // Asks the Java editor to open its drop-down; there is no managed callback for this
            // method.
            const string __id = "showDropDown.()V";
            Members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Managed event over DropDownStateChangedListener. On add, EventHelper reuses the
        /// implementor held in the weak reference if it is still alive, or creates one and installs
        /// it through the listener property, then attaches the handler.
        /// </summary>
        public event EventHandler<DropDownStateChangedEventArgs> DropDownStateChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor> (
                        ref weak_implementor___SetDropDownStateChangedListener,
                        __CreateIDropDownStateChangedListenerImplementor,
                        __v => DropDownStateChangedListener = __v,
                        __h => __h.Handler += value);
            }
            // On remove, the handler is detached, and once __IsEmpty reports no handlers left the
            // Java listener is cleared by setting the property to null.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor> (
                        ref weak_implementor___SetDropDownStateChangedListener,
                        global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor.__IsEmpty,
                        __v => DropDownStateChangedListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Holds the event's implementor weakly; once it has been collected, the next add creates
        /// and installs a new one.
        /// </summary>
        System.WeakReference weak_implementor___SetDropDownStateChangedListener;

        /// <summary>
        /// Factory passed to EventHelper; the editor becomes the sender for every raised event.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor ()
        {
            return new global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor (this);
        }

        /// <summary>
        /// Lets managed code call a Java object that implements the query-submitted listener
        /// interface, for example one returned by the QuerySubmittedListener getter.
        /// </summary>
        [Register ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", DoNotGenerateAcw=true)]
        internal class IQuerySubmittedListenerInvoker : global::Java.Lang.Object, IQuerySubmittedListener {
            /// <summary>
            /// Member table for the Java listener interface itself, not for the class of any
            /// particular listener object.
            /// </summary>
            static readonly JniPeerMembers Members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", typeof (IQuerySubmittedListenerInvoker));

                        /// <summary>
                        /// Global reference to the concrete Java class of the wrapped object, used
                        /// to look up method ids; set in the constructor and freed in Dispose.
                        /// </summary>
                        IntPtr class_ref;

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit.QuerySubmittedListener']"
            static IntPtr java_class_ref {
                // The interface's class handle, used by Validate to check that a handle really
                // implements the listener.
                get { return Members.JniPeerType.PeerReference.Handle; }
            }

#pragma warning disable CS0628
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get { return Members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Reports the object's own class, held in class_ref, rather than the interface
                // class.
                get { return class_ref; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return Members.ManagedPeerType; }
            }
#pragma warning restore CS0628
            /// <summary>
            /// Wraps a handle as the managed listener interface, using the given ownership rule.
            /// </summary>
            public static IQuerySubmittedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle that does not implement the interface
            /// throws InvalidCastException naming both types instead of being bound.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.AutoCompleteEdit.QuerySubmittedListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class global reference once; zeroing it makes a repeated Dispose skip the
            /// delete.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Fetches the object's class as a local reference, promotes it to a global one so it
            /// outlives the current JNI frame, then drops the local.
            /// </summary>
            public IQuerySubmittedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate that routes Java calls of onQuerySubmitted to a managed
            /// implementation.
            /// </summary>
            static Delegate cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in IQuerySubmittedListener's Register attribute; builds the delegate
            /// once.
            /// </summary>
            static Delegate GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Handler ()
            {
                if (cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ == null)
                    cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_);
                return cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_;
            }

            /// <summary>
            /// Java-to-managed path: wraps the listener, the editor and the query text without
            /// taking the caller's references, then calls the managed OnQuerySubmitted.
            /// </summary>
            static void n_OnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_queryText)
            {
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_queryText, JniHandleOwnership.DoNotTransfer);
                __this.OnQuerySubmitted (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method id cached per invoker instance, because it is looked up from that instance's
            /// own class_ref.
            /// </summary>
            IntPtr id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_;
            /// <summary>
            /// Managed-to-Java path: looks up the method id on first use, then calls the Java
            /// listener.
            /// </summary>
            public unsafe void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText)
            {
                if (id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ == IntPtr.Zero)
                    id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;)V");
                // The query text is converted into a local reference of its own, freed after the
                // call.
                var native_queryText = global::Android.Runtime.CharSequence.ToLocalJniHandle (queryText);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
                __args [1] = new JValue (native_queryText);
                // Calls through the method id taken from the object's class, so that class's
                // implementation of onQuerySubmitted runs.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_, __args);
                JNIEnv.DeleteLocalRef (native_queryText);
            }

        }
        
        /// <summary>
        /// Carries the submitted query; the editor is stored as well, but only QueryText is
        /// exposed.
        /// </summary>
        public class QuerySubmittedEventArgs : EventArgs
        {
            AutoCompleteEdit edit;
            Java.Lang.ICharSequence queryText;

            public QuerySubmittedEventArgs (AutoCompleteEdit edit, Java.Lang.ICharSequence queryText)
            {
                this.edit = edit;
                this.queryText = queryText;
            }

            public Java.Lang.ICharSequence QueryText {
                get { return queryText; }
            }
        }

        /// <summary>
        /// Same add and remove pattern as DropDownStateChanged, applied to QuerySubmittedListener;
        /// the editor is the sender.
        /// </summary>
        public event EventHandler<QuerySubmittedEventArgs> QuerySubmitted {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor> (
                        ref weak_implementor___SetQuerySubmittedListener,
                        __CreateIQuerySubmittedListenerImplementor,
                        __v => QuerySubmittedListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor> (
                        ref weak_implementor___SetQuerySubmittedListener,
                        global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor.__IsEmpty,
                        __v => QuerySubmittedListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Weak handle to the QuerySubmitted implementor, replaced when it has been collected.
        /// </summary>
        System.WeakReference weak_implementor___SetQuerySubmittedListener;

        /// <summary>
        /// Creates the implementor with this editor as sender.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor __CreateIQuerySubmittedListenerImplementor ()
        {
            return new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor (this);
        }

        /// <summary>
        /// Java-callable object registered under its own Java class name; the Java editor calls its
        /// OnQuerySubmitted, which turns each call into a QuerySubmitted event.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_QuerySubmittedListenerImplementor")]
        internal sealed class IQuerySubmittedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener {
            object sender;
            /// <summary>
            /// Multicast handler that EventHelper adds to and removes from; null when no subscriber
            /// is left.
            /// </summary>
            public EventHandler<QuerySubmittedEventArgs> Handler;

            /// <summary>
            /// Creates the Java object through its no-argument constructor before the managed
            /// fields are set, so sender is stored only after Java construction has finished.
            /// </summary>
            public IQuerySubmittedListenerImplementor(object sender) : base(global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_QuerySubmittedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText)
            {
                // Copies Handler into a local before the null check, so a removal between the
                // check and the call cannot lead to invoking null.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs (edit, queryText));
            }

            /// <summary>
            /// Remove path test: true once the last handler is gone, which triggers clearing the
            /// Java listener.
            /// </summary>
            internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }


        /// <summary>
        /// Lets managed code call a Java object that implements the suggestion-chosen listener
        /// interface.
        /// </summary>
        [Register ("com/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener", DoNotGenerateAcw=true)]
        internal class ISuggestionChosenListenerInvoker : global::Java.Lang.Object, ISuggestionChosenListener {
            /// <summary>
            /// Member table for the suggestion-chosen interface.
            /// </summary>
            static readonly JniPeerMembers Members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener", typeof (ISuggestionChosenListenerInvoker));

                        /// <summary>
                        /// Global reference to the wrapped object's concrete class, owned by this
                        /// invoker and freed in Dispose.
                        /// </summary>
                        IntPtr class_ref;

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit.SuggestionChosenListener']"
            static IntPtr java_class_ref {
                // Interface class handle checked by Validate.
                get { return Members.JniPeerType.PeerReference.Handle; }
            }

#pragma warning disable CS0628
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get { return Members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Reports the wrapped object's class rather than the interface.
                get { return class_ref; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return Members.ManagedPeerType; }
            }
#pragma warning restore CS0628
            /// <summary>
            /// Static wrapping helper for handles of this listener type.
            /// </summary>
            public static ISuggestionChosenListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects, before binding, a handle whose object does not implement the
            /// suggestion-chosen interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.AutoCompleteEdit.SuggestionChosenListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference at most once, then lets the base release the
            /// object.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Holds the object's class as a global reference so method ids can be looked up on it
            /// later.
            /// </summary>
            public ISuggestionChosenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calls of onSuggestionChosen.
            /// </summary>
            static Delegate cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in ISuggestionChosenListener's Register attribute; the delegate is
            /// built on the first request.
            /// </summary>
            static Delegate GetOnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler ()
            {
                if (cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ == null)
                    cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_);
                return cb_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
            }

            /// <summary>
            /// Wraps the listener, editor and selected item without taking the caller's references;
            /// the item is typed only as Java.Lang.Object, so callers convert it to its real type
            /// themselves.
            /// </summary>
            static void n_OnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_selectedItem)
            {
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_selectedItem, JniHandleOwnership.DoNotTransfer);
                __this.OnSuggestionChosen (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method id cache for onSuggestionChosen, filled on first call.
            /// </summary>
            IntPtr id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
            public unsafe void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
            {
                if (id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuggestionChosen", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V");
                // Both arguments are existing object handles, so no reference is created and none
                // needs freeing, unlike the query-text path.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
                __args [1] = new JValue (selectedItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedItem).Handle);
                // Calls the Java implementation found through the object's own class.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_, __args);
            }

        }
        
        /// <summary>
        /// This holds the editor and the chosen item. Only the chosen item has a public accessor.
        /// </summary>
        public class SuggestionChosenEventArgs : EventArgs
        {
            AutoCompleteEdit edit;
            Java.Lang.Object selectedItem;

            public SuggestionChosenEventArgs (AutoCompleteEdit edit, Java.Lang.Object selectedItem)
            {
                this.edit = edit;
                this.selectedItem = selectedItem;
            }

            /// <summary>
            /// Exposes the item Java passed, which may be null if Java sent none.
            /// </summary>
            public Java.Lang.Object SelectedItem {
                get { return selectedItem; }
            }
        }
        
        /// <summary>
        /// Java-callable object that turns Java onSuggestionChosen calls into SuggestionChosen
        /// events.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_SuggestionChosenListenerImplementor")]
        internal sealed class ISuggestionChosenListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener {
            object sender;
            /// <summary>
            /// Handler list managed by the SuggestionChosen event accessors.
            /// </summary>
            public EventHandler<SuggestionChosenEventArgs> Handler;

            /// <summary>
            /// The Java side is built first with the no-argument constructor; sender is stored
            /// afterwards.
            /// </summary>
            public ISuggestionChosenListenerImplementor(object sender) : base(global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_SuggestionChosenListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem)
            {
                // A local copy guards against the handler being removed between the check and the
                // call.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new SuggestionChosenEventArgs (edit, selectedItem));
            }

            /// <summary>
            /// True when no handler remains, so the remove path can clear the Java listener.
            /// </summary>
            internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
        

        /// <summary>
        /// Installs or clears the SuggestionChosen implementor on SuggestionChosenListener with the
        /// same weak-reference bookkeeping as the other events.
        /// </summary>
        public event EventHandler<SuggestionChosenEventArgs> SuggestionChosen {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor> (
                        ref weak_implementor___SetSuggestionChosenListener,
                        __CreateISuggestionChosenListenerImplementor,
                        __v => SuggestionChosenListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor> (
                        ref weak_implementor___SetSuggestionChosenListener,
                        global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor.__IsEmpty,
                        __v => SuggestionChosenListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Weak handle to the SuggestionChosen implementor.
        /// </summary>
        System.WeakReference weak_implementor___SetSuggestionChosenListener;

        /// <summary>
        /// Creates the implementor with this editor as sender.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor __CreateISuggestionChosenListenerImplementor ()
        {
            return new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor (this);
        }

        /// <summary>
        /// Lets managed code call a Java object that implements the text-changed listener
        /// interface.
        /// </summary>
        [Register ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", DoNotGenerateAcw=true)]
        internal class ITextChangedListenerInvoker : global::Java.Lang.Object, ITextChangedListener {
            /// <summary>
            /// Member table for the text-changed interface.
            /// </summary>
            static readonly JniPeerMembers Members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", typeof (ITextChangedListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's class; it is zero after Dispose.
            /// </summary>
            IntPtr class_ref;

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit.TextChangedListener']"
            static IntPtr java_class_ref {
                // Interface class handle used by Validate.
                get { return Members.JniPeerType.PeerReference.Handle; }
            }

#pragma warning disable CS0628
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get { return Members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Reports the wrapped object's own class.
                get { return class_ref; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return Members.ManagedPeerType; }
            }
#pragma warning restore CS0628
            /// <summary>
            /// Static wrapping helper for handles of this listener type.
            /// </summary>
            public static ITextChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException before binding if the object does not implement the
            /// text-changed interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.AutoCompleteEdit.TextChangedListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class reference once and zeroes it before base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Promotes the object's class to a global reference and frees the temporary local one.
            /// </summary>
            public ITextChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calls of onTextChanged.
            /// </summary>
            static Delegate cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in ITextChangedListener's Register attribute.
            /// </summary>
            static Delegate GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_IHandler ()
            {
                if (cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I == null)
                    cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I);
                return cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I;
            }

            /// <summary>
            /// The reason arrives as a plain int and is cast straight to
            /// AutoCompleteTextChangeReason, with no check that it matches a defined member.
            /// </summary>
            static void n_OnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int native_reason)
            {
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
                global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason p1 = (global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason) native_reason;
                __this.OnTextChanged (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method id cache for onTextChanged, filled on first call from class_ref.
            /// </summary>
            IntPtr id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I;
            public unsafe void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
            {
                if (id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I == IntPtr.Zero)
                    id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;I)V");
                // Editor handle and reason int fill the two slots in signature order.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
                // The enum goes to Java as its int value.
                __args [1] = new JValue ((int) reason);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_I, __args);
            }

        }
        
        /// <summary>
        /// Carries the reason for the text change; the editor is stored but not exposed.
        /// </summary>
        public class TextChangedEventArgs : EventArgs
        {
            AutoCompleteEdit edit;
            AutoCompleteTextChangeReason reason;

            public TextChangedEventArgs (AutoCompleteEdit edit, AutoCompleteTextChangeReason reason)
            {
                this.edit = edit;
                this.reason = reason;
            }

            public AutoCompleteTextChangeReason Reason {
                get { return reason; }
            }
        }
        
        /// <summary>
        /// Java-callable object that turns Java onTextChanged calls into TextChanged events.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_TextChangedListenerImplementor")]
        internal sealed class ITextChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener {
            object sender;
            /// <summary>
            /// Handler list managed by the TextChanged event accessors.
            /// </summary>
            public EventHandler<TextChangedEventArgs> Handler;

            /// <summary>
            /// Java construction runs first, then sender is stored.
            /// </summary>
            public ITextChangedListenerImplementor(object sender) : base(global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_TextChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason)
            {
                // Local copy so a concurrent removal cannot null the handler mid-call.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new TextChangedEventArgs (edit, reason));
            }

            /// <summary>
            /// Reports whether the last TextChanged handler has gone, so the Java listener can be
            /// cleared.
            /// </summary>
            internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
        

        /// <summary>
        /// Installs or clears the TextChanged implementor on TextChangedListener; the editor is the
        /// sender.
        /// </summary>
        public event EventHandler<TextChangedEventArgs> TextChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor> (
                        ref weak_implementor___SetTextChangedListener,
                        __CreateITextChangedListenerImplementor,
                        __v => TextChangedListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor> (
                        ref weak_implementor___SetTextChangedListener,
                        global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor.__IsEmpty,
                        __v => TextChangedListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Weak handle to the TextChanged implementor.
        /// </summary>
        System.WeakReference weak_implementor___SetTextChangedListener;

        /// <summary>
        /// Creates the implementor with this editor as sender.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor __CreateITextChangedListenerImplementor ()
        {
            return new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor (this);
        }

        /// <summary>
        /// Binds the Java query-submitted listener interface; the Register attribute names
        /// IQuerySubmittedListenerInvoker, which the runtime uses to wrap Java objects of this
        /// type.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker")]
        public interface IQuerySubmittedListener : global::Android.Runtime.IJavaObject, IDisposable {
            
            /// <summary>
            /// The third Register value names the connector method and its declaring type and
            /// assembly, which let Java calls reach a managed implementation.
            /// </summary>
            [global::Android.Runtime.Register ("onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;)V", "GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
            void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText);
        }

        /// <summary>
        /// Binds the Java suggestion-chosen listener interface, wrapped through
        /// ISuggestionChosenListenerInvoker.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ISuggestionChosenListenerInvoker")]
        public interface ISuggestionChosenListener : global::Android.Runtime.IJavaObject, IDisposable {
            
            /// <summary>
            /// The connector entry links Java calls of onSuggestionChosen to managed
            /// implementations.
            /// </summary>
            [global::Android.Runtime.Register ("onSuggestionChosen", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V", "GetOnSuggestionChosen_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ISuggestionChosenListenerInvoker, DevExpress.Xamarin.Android.Editors")]
            void OnSuggestionChosen (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object selectedItem);
        }

        /// <summary>
        /// Binds the Java text-changed listener interface, wrapped through
        /// ITextChangedListenerInvoker.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ITextChangedListenerInvoker")]
        public interface ITextChangedListener : global::Android.Runtime.IJavaObject, IDisposable {
            
            /// <summary>
            /// The reason parameter is an int in the JNI signature and is exposed as
            /// AutoCompleteTextChangeReason.
            /// </summary>
            [global::Android.Runtime.Register ("onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;I)V", "GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_IHandler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/ITextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
            void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, [global::Android.Runtime.GeneratedEnum] global::DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason reason);
        }
    }
}
