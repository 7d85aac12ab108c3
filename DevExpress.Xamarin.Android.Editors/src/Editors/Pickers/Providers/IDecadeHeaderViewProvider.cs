/*
 * Binds a Java provider of decade header views, keyed by a single decade int. Request returns a
 * View for a decade. Check and Update take a View with that decade, and Recycle takes just the
 * View.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Editors.Pickers.Providers {
    /// <summary>
    /// Links the interface to its Java name and to the invoker type that relays calls between
    /// runtimes.
    /// </summary>
    [Register("com/devexpress/editors/pickers/providers/DecadeHeaderViewProvider", "", "DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProviderInvoker")]
    public interface IDecadeHeaderViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// The signature (Landroid/view/View;I)Z means a View and the decade int, with a boolean
        /// return.
        /// </summary>
        [Register("check", "(Landroid/view/View;I)Z", "GetCheck_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        bool Check(View view, int decade);

        /// <summary>
        /// Only the View crosses here; no decade is passed.
        /// </summary>
        [Register("recycle", "(Landroid/view/View;)V", "GetRecycle_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Recycle(View view);

        /// <summary>
        /// The signature (I)Landroid/view/View; means the decade in and a View out.
        /// </summary>
        [Register("request", "(I)Landroid/view/View;", "GetRequest_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        View Request(int decade);

        /// <summary>
        /// Takes the same View and decade as Check but returns nothing.
        /// </summary>
        [Register("update", "(Landroid/view/View;I)V", "GetUpdate_Landroid_view_View_IHandler:DevExpress.Xamarin.Android.Editors.Pickers.Providers.IDecadeHeaderViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
        void Update(View view, int decade);
    }
}
