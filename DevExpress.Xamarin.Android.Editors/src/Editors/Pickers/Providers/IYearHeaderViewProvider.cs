/*
 * Binds a Java provider of year header views keyed by one year int. Request returns a View for a
 * year. Check and Update take a View with that year, and Recycle takes only the View.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Ties the interface to its Java name and to the invoker type through which calls pass.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/YearHeaderViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProviderInvoker")]
    public interface IYearHeaderViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;I)Z means a View and the year, with a boolean result.
        /// </summary>
        [Register("check", "(Landroid/view/View;I)Z", "GetCheck_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int year);

        /// <summary>
        /// Takes the View alone; no year is passed.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (I)Landroid/view/View; means the year in and a View out.
        /// </summary>
        [Register("request", "(I)Landroid/view/View;", "GetRequest_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int year);

        /// <summary>
        /// Takes the same View and year as Check, with a void return.
        /// </summary>
        [Register("update", "(Landroid/view/View;I)V", "GetUpdate_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int year);
    }
}
