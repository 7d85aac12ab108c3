// Stand-in for DevExpress's data form glue that DataFormWrapper creates: the native data provider and the bridge to the native view (no data here).
using System;
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class DataFormDataProvider : DXDataFormDataProvider {
        public DataFormDataProvider(Context context, DataFormView dataForm, DataFormDataSource dataSource) { }
    }

    class DataFormNativeBridge {
        public DataFormNativeBridge(WeakReference<Xamarin.Android.Editors.DataFormView> nativeView, DataFormDataSource dataSource) { }
    }
}
