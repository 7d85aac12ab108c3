/*
 * Managed binding for a Java listener whose single callback gets a selection start and end as two
 * ints; Register attributes tie the interface and its method to their Java names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
    [Register("com/devexpress/editors/SelectionChangedListener", "", "DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker")]
    public interface ISelectionChangedListener : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The JNI signature (II)V means two ints and a void return, so the C# parameters must stay
        /// int, int in this order or the Java call will not bind.
        /// </summary>
        [Register("onSelectionChanged", "(II)V", "GetOnSelectionChanged_IIHandler:DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
        void OnSelectionChanged(int selStart, int selEnd);
    }
}
