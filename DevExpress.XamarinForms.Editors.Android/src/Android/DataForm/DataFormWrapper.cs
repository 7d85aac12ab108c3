/*
 * Builds the native data form view and the objects that link it to the Forms DataFormView.
 * CreateNativeView creates a data source, an editor factory and a listener delegate, connects the
 * Forms element to a native bridge, and then initializes the view with the data provider and the
 * factory. Size and group-collapse notifications from the native side come back through the
 * delegate into SizeChanged and GroupCollapseChanged. ClearSelf undoes this setup; it runs from
 * Disconnect and from Dispose, and the delegate calls Dispose when it is itself disposed.
 */
using System;
using Android.Content;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Wrappers;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormWrapper : DXViewWrapper<DevExpress.XamarinForms.DataForm.DataFormView, Xamarin.Android.Editors.DataFormView> {
        DevExpress.XamarinForms.DataForm.DataFormBridge eventsBridge;
        DataFormDataProvider dataProvider;
        DevExpress.XamarinForms.DataForm.DataFormDataSource dataSource;
        XamarinEditorsCreator creator;
        DataFormWrapperDelegate dataFormWrapperDelegate;

        public override void Disconnect() {
            ClearSelf();
            base.Disconnect();
        }
        /// <summary>
        /// The steps must run in this order: the data source has to exist before the bridge and the
        /// provider that take it, and dataProvider must be set before Initialize reads it.
        /// </summary>
        public override Xamarin.Android.Editors.DataFormView CreateNativeView() {
            var view = new Xamarin.Android.Editors.DataFormView(Context);
            dataSource = new DevExpress.XamarinForms.DataForm.DataFormDataSource(Element);
            creator = new XamarinEditorsCreator(Element);
            dataFormWrapperDelegate = new DataFormWrapperDelegate(this);
            SetPropertyBridge(view, dataSource, Element);
            SetDataProvider(view, dataSource, Element);
            view.Initialize(dataProvider, creator);
            view.ChangedListener = dataFormWrapperDelegate;
            return view;
        }

        internal void SizeChanged(Xamarin.Android.Editors.DataFormView view) {
            // Queued to the main thread instead of run inline.
            Device.BeginInvokeOnMainThread(() => Element.PlatformSizeChanged());
        }

        /// <summary>
        /// Unlike SizeChanged, this updates the size at once. It then writes the new state into the
        /// group's IsCollapsed property with SetValueCore; a group that is not a BindableObject is
        /// skipped.
        /// </summary>
        internal void GroupCollapseChanged(int groupId, bool isCollapsed) {
            Element.PlatformSizeChanged();
            var group = dataSource.GetGroup(groupId);
            (group as BindableObject)?.SetValueCore(DevExpress.XamarinForms.DataForm.DataFormGroup.IsCollapsedProperty, isCollapsed);
        }

        internal void Dispose() {
            ClearSelf();
        }
        /// <summary>
        /// Each disposable is disposed and then set to null, so a second call skips them. Element
        /// and Control are still dereferenced on every call.
        /// </summary>
        void ClearSelf() {
            Element.SetNativeForm(null);
            Control.ChangedListener = null;
            creator?.Dispose();
            creator = null;
            dataFormWrapperDelegate = null;
            dataProvider?.Dispose();
            dataProvider = null;
            dataSource?.Dispose();
            dataSource = null;
            eventsBridge?.Dispose();
            eventsBridge = null;
        }
        void SetDataProvider(Xamarin.Android.Editors.DataFormView nativeView, DevExpress.XamarinForms.DataForm.DataFormDataSource dataSource, DevExpress.XamarinForms.DataForm.DataFormView dataFormView) {
            dataProvider = new DataFormDataProvider(nativeView.Context, dataFormView, dataSource);
        }
        void SetPropertyBridge(Xamarin.Android.Editors.DataFormView nativeView, DevExpress.XamarinForms.DataForm.DataFormDataSource dataSource, DevExpress.XamarinForms.DataForm.DataFormView xfDataForm) {
            // The bridge holds the native view only through a weak reference, so the bridge alone
            // does not keep the view alive.
            var bridge = new DataFormNativeBridge(new System.WeakReference<Xamarin.Android.Editors.DataFormView>(nativeView), dataSource);
            eventsBridge = new DevExpress.XamarinForms.DataForm.DataFormBridge(bridge, dataSource, xfDataForm);
            xfDataForm.SetNativeForm(bridge);
        }
    }
}
