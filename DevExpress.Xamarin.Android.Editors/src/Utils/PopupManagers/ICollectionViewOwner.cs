/*
 * Binds a Java interface for an object that owns a collection view. Callers can read the view,
 * whether a value is set, whether the data source is empty and the selected item's text, then
 * clear the value or ask for the selection to be brought into view. Each Java getter is registered
 * on a C# get accessor, so these members are read-only properties.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Xamarin.Android.Utils.PopupManagers {
    [Register("com/devexpress/editors/utils/popupmanagers/CollectionViewOwner", "", "DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker")]
    public interface ICollectionViewOwner : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// Maps to Java getCollectionView, which takes no arguments and returns an android View.
        /// </summary>
        View CollectionView {
            [Register("getCollectionView", "()Landroid/view/View;", "GetGetCollectionViewHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")] get;
        }
        /// <summary>
        /// Java hasValue with signature ()Z becomes a get-only bool.
        /// </summary>
        bool HasValue {
            [Register("hasValue", "()Z", "GetHasValueHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")] get;
        }
        /// <summary>
        /// Maps to Java isDataSourceEmpty, which returns boolean.
        /// </summary>
        bool IsDataSourceEmpty {
            [Register("isDataSourceEmpty", "()Z", "GetIsDataSourceEmptyHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")] get;
        }
        /// <summary>
        /// Returns Java.Lang.ICharSequence rather than a managed string, matching the
        /// ()Ljava/lang/CharSequence; signature.
        /// </summary>
        Java.Lang.ICharSequence SelectedItemTextFormatted {
            [Register("getSelectedItemText", "()Ljava/lang/CharSequence;", "GetGetSelectedItemTextHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")] get;
        }

        /// <summary>
        /// The signature ()V means no arguments and no return value.
        /// </summary>
        [Register("clearValue", "()V", "GetClearValueHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
        void ClearValue();

        /// <summary>
        /// Also ()V: a parameterless Java call with nothing returned.
        /// </summary>
        [Register("ensureSelectionVisible", "()V", "GetEnsureSelectionVisibleHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
        void EnsureSelectionVisible();
    }
}
