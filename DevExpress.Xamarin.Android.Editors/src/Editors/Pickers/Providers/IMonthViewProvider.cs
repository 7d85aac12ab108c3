/*
 * Binds a Java provider of month cell views keyed by year and cell index. Request returns a View
 * for that pair. Check and Update receive a View with the same two ints, and Recycle gets only the
 * View.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Maps the interface to its Java name and names the invoker type that handles cross-runtime
    /// calls.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/MonthViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProviderInvoker")]
    public interface IMonthViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;II)Z means a View, a year and a cell index, returning
        /// boolean.
        /// </summary>
        [Register("check", "(Landroid/view/View;II)Z", "GetCheck_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int year, int cellIndex);

        /// <summary>
        /// Only the View is given, with no year or index.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (II)Landroid/view/View; means year and cell index in and a View returned.
        /// </summary>
        [Register("request", "(II)Landroid/view/View;", "GetRequest_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int year, int cellIndex);

        /// <summary>
        /// Same arguments as Check, but returns void.
        /// </summary>
        [Register("update", "(Landroid/view/View;II)V", "GetUpdate_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int year, int cellIndex);
    }
}
