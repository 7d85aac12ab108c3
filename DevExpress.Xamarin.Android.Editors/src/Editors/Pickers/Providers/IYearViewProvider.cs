/*
 * Binds a Java provider of year cell views keyed by decade and cell index. Request returns a View
 * for that pair. Check and Update receive a View with the same two ints, and Recycle receives just
 * the View.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Sets the Java interface name and the invoker type relaying calls; both must agree with the
    /// Java library.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/YearViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker")]
    public interface IYearViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;II)Z means a View, a decade and a cell index,
        /// returning boolean.
        /// </summary>
        [Register("check", "(Landroid/view/View;II)Z", "GetCheck_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int decade, int cellIndex);

        /// <summary>
        /// Only the View crosses here, without decade or index.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (II)Landroid/view/View; means decade and cell index in and a View
        /// returned.
        /// </summary>
        [Register("request", "(II)Landroid/view/View;", "GetRequest_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int decade, int cellIndex);

        /// <summary>
        /// Same arguments as Check, with no return value.
        /// </summary>
        [Register("update", "(Landroid/view/View;II)V", "GetUpdate_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IYearViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int decade, int cellIndex);
    }
}
