using Xamarin.Forms;

// The renderers of the DevExpress navigation elements, found by Forms.Init on Android.
[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.Navigation.TabView), typeof(DevExpress.XamarinForms.Navigation.Droid.TabViewRenderer))]
[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.Navigation.DrawerView), typeof(Navigation.XF.Droid.DrawerView.DrawerViewRenderer))]
[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.Navigation.DrawerPage), typeof(Navigation.XF.Droid.DrawerView.DrawerViewPageRenderer))]
[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.Navigation.TabPage), typeof(Navigation.XF.Droid.DrawerView.TabPageRenderer))]
