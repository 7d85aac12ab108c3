/*
 * Exposes a Java enum to C# as a sealed managed wrapper whose instances stand for the Java
 * constants. Each static property reads one of the Java class's static fields, and ValueOf and
 * Values call the enum's static methods. Every JNI lookup goes through the single static _members
 * peer table, which ties the Java class name to this managed type. Returned Java handles are
 * wrapped as StyleProperty objects that take over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Navigation.Tabs.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']"
    [global::Android.Runtime.Register("com/devexpress/navigation/tabs/models/StyleProperty", DoNotGenerateAcw = true)]
    public sealed class StyleProperty : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']/field[@name='FONT']"
        [Register("FONT")]
        public static global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty Font {
            get {
                // The lookup key joins the Java field name and its JNI type signature with a dot.
                // TransferLocalRef hands the local reference returned by the field read to the
                // wrapper, so no separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty>(_members.StaticFields.GetObjectValue ("FONT.Lcom/devexpress/navigation/tabs/models/StyleProperty;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']/field[@name='ICON_COLOR']"
        [Register("ICON_COLOR")]
        public static global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty IconColor {
            get {
                // Same field read as Font, keyed on ICON_COLOR with the same type signature.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty>(_members.StaticFields.GetObjectValue ("ICON_COLOR.Lcom/devexpress/navigation/tabs/models/StyleProperty;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']/field[@name='PRIMARY_COLOR']"
        [Register("PRIMARY_COLOR")]
        public static global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty PrimaryColor {
            get {
                // Same field read as Font, keyed on PRIMARY_COLOR.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty>(_members.StaticFields.GetObjectValue ("PRIMARY_COLOR.Lcom/devexpress/navigation/tabs/models/StyleProperty;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the base member with new and returns the JNI class handle resolved by _members for
        /// this Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Disposed in override Dispose(bool).")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the base Java.Lang.Object this type's peer table, so inherited members resolve
            // against this Java class.
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports this wrapper's Java class handle to the base class, taken from the same peer
            // table as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports the managed type registered with _members, here StyleProperty.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership
        /// of that handle.
        /// </summary>
        internal StyleProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Keyed by the JNI class name; all field and method lookups in this class resolve through
        /// this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/StyleProperty", typeof (StyleProperty));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/navigation/tabs/models/StyleProperty;", "")]
        public static unsafe global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty? ValueOf (string? name)
        {
            // Creates a Java string local reference for name, released in the finally block
            // whether the call returns or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // A one-element argument buffer on the stack, matching the single String parameter
                // in the method signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/navigation/tabs/models/StyleProperty;", __args);
                // The returned handle's local reference moves to the wrapper. For a name with no
                // matching constant, Java's Enum.valueOf throws IllegalArgumentException instead
                // of returning.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/devexpress/navigation/tabs/models/StyleProperty;", "")]
        public static unsafe global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty?[]? Values ()
        {
            // Calls values() with no arguments (null buffer) and converts the returned Java array
            // into a managed array of wrappers, transferring ownership of the array's local
            // reference.
            return (global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/navigation/tabs/models/StyleProperty;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Devexpress.Navigation.Tabs.Models.StyleProperty));
        }
    }
}
