/*
 * Binds a Java provider of day-of-week cell views, keyed only by a cell index. Request returns a
 * View for an index. Check and Update receive a View plus that index, and Recycle gets the View
 * alone.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Maps the interface to its Java name and names the invoker type through which calls are
    /// routed.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/DayOfWeekViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfWeekViewProviderInvoker")]
    public interface IDayOfWeekViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;I)Z means a View and one int, with a boolean result.
        /// </summary>
        [Register("check", "(Landroid/view/View;I)Z", "GetCheck_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfWeekViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int cellIndex);

        /// <summary>
        /// Takes no index, only the View being handed back.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfWeekViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (I)Landroid/view/View; means one int in and a View returned.
        /// </summary>
        [Register("request", "(I)Landroid/view/View;", "GetRequest_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfWeekViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int cellIndex);

        /// <summary>
        /// Same arguments as Check, with a void return.
        /// </summary>
        [Register("update", "(Landroid/view/View;I)V", "GetUpdate_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfWeekViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int cellIndex);
    }
}
