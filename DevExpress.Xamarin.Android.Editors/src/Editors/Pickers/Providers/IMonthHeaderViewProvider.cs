/*
 * Binds a Java provider of month header views keyed by year and month. Request returns a View for
 * a year and month. Check and Update get a View with the same pair, and Recycle receives the View
 * alone.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Gives the Java interface name and the invoker type that routes calls; renaming either breaks
    /// the binding.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/MonthHeaderViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthHeaderViewProviderInvoker")]
    public interface IMonthHeaderViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;II)Z means a View, then year and month as ints, with a
        /// boolean return.
        /// </summary>
        [Register("check", "(Landroid/view/View;II)Z", "GetCheck_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int year, int month);

        /// <summary>
        /// Only the View is passed, without year or month.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (II)Landroid/view/View; means year and month in and a View out.
        /// </summary>
        [Register("request", "(II)Landroid/view/View;", "GetRequest_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int year, int month);

        /// <summary>
        /// Takes the same View, year and month as Check, with a void return.
        /// </summary>
        [Register("update", "(Landroid/view/View;II)V", "GetUpdate_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IMonthHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int year, int month);
    }
}
