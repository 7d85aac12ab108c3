/*
 * Code-behind for a tabbed page with a record list. It suppresses the default back navigation, and
 * on each size allocation it moves the tab view off its third tab when the device reports
 * landscape, then sizes the list by idiom and platform.
 */
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.ExtendedControl;
using dalsanor.mobile.ViewModels.FinansYonetimi.Evrak;
using Plugin.Settings;
using Syncfusion.SfNumericTextBox.XForms;
using Syncfusion.XForms.TabView;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.FinansYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TahsilatTediyePage : ContentPage
    {
        protected override bool OnBackButtonPressed() => true;
        public TahsilatTediyePage()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the named list control already exists.
            LstKayitList.HeaderTemplate = OnizlemeBaslikSablonu();
        }


        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                switch (DependencyService.Get<IDeviceOrientation>().GetOrientation())
                {
                    case DeviceOrientations.Landscape:
                        // Only index 2 is redirected to index 1 in landscape; other tabs stay
                        // selected.
                        if (MyTahsilatTabPage.SelectedIndex == 2)
                        {
                            MyTahsilatTabPage.SelectedIndex = 1;
                        }
                        break;
                    case DeviceOrientations.Undefined:
                        break;
                    case DeviceOrientations.Portrait:
                        break;
                    default:
                        break;
                }
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    LstKayitList.HeightRequest = 650;
                }
                else
                {
                    // Non-tablet idioms get 350 on Android and 400 elsewhere, so an iOS phone gets
                    // 400.
                    LstKayitList.HeightRequest = Device.RuntimePlatform == Device.Android ? 350 : 400;
                }
                // Inside the try block, so this base call is skipped whenever an earlier step
                // throws.
                base.OnSizeAllocated(width, height);
            }
            catch 
            {            }

        }
    }
}
