/*
 * Binds a Java provider of day-of-month cell views. Request returns a View for a year, month and
 * cell index. Update and Check receive an existing View with the same three ints. Recycle receives
 * only the View.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Sets the Java interface name and the invoker type that carries calls between the runtimes;
    /// both must match the Java side.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/DayOfMonthViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProviderInvoker")]
    public interface IDayOfMonthViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;III)Z means a View and three ints, with a boolean
        /// return.
        /// </summary>
        [Register("check", "(Landroid/view/View;III)Z", "GetCheck_Landroid_view_View_IIIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int year, int month, int cellIndex);

        /// <summary>
        /// Only the View is passed here, with no year, month or cell index.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (III)Landroid/view/View; means three ints in and a View out.
        /// </summary>
        [Register("request", "(III)Landroid/view/View;", "GetRequest_IIIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int year, int month, int cellIndex);

        /// <summary>
        /// Takes the same arguments as Check but returns void.
        /// </summary>
        [Register("update", "(Landroid/view/View;III)V", "GetUpdate_Landroid_view_View_IIIHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDayOfMonthViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int year, int month, int cellIndex);
    }
}
