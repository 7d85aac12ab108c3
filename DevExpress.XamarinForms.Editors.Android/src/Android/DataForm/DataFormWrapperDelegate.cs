/*
 * Java listener registered on the native data form. It forwards size and group-collapse
 * notifications to its DataFormWrapper.
 */
using System;
using Android.Content;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormWrapperDelegate : Java.Lang.Object, IOnDataFromChangedListener {
        DataFormWrapper dataFormWrapper;
        public DataFormWrapperDelegate(DataFormWrapper dataFormWrapper) {
            this.dataFormWrapper = dataFormWrapper;
        }
        void IOnDataFromChangedListener.SizeChanged(Xamarin.Android.Editors.DataFormView view) {
            dataFormWrapper.SizeChanged(view);
        }
        void IOnDataFromChangedListener.GroupCollapseChanged(int groupId, bool isCollapsed) {
            dataFormWrapper.GroupCollapseChanged(groupId, isCollapsed);
        }
        /// <summary>
        /// Disposing this listener also clears the wrapper's data form setup, which ties the
        /// wrapper's cleanup to the lifetime of this Java object.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                dataFormWrapper.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
