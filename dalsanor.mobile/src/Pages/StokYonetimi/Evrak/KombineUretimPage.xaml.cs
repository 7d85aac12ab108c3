/*
 * Sets up the page's two list templates and keeps the hardware back button from leaving the page.
 * On each size change, it reads the orientation through a dependency service, adjusts the selected
 * tab, and sizes the preview list for the device before the base layout runs.
 */
using DevExpress.XamarinForms.Editors;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.ExtendedControl;
using Newtonsoft.Json;
using Polly;
using Rg.Plugins.Popup.Services;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KombineUretimPage : ContentPage
    {
        public KombineUretimPage()
        {
            InitializeComponent();
            // The group list builds each cell through a factory delegate, while the preview list
            // gets one prebuilt template.
            LstGrupList.ItemTemplate = new DataTemplate(LoadGrupDataTemplate);
            LstOnizlemeList.ItemTemplate = CreateUretimHareketiTemplate();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the page stays open.
            return true;
        }
        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                switch (Xamarin.Forms.DependencyService.Get<dalsanor.mobile.DependencyServices.IDeviceOrientation>().GetOrientation())
                {
                    case DeviceOrientations.Landscape:
                        // In landscape the third tab (index 2) is not kept selected, and the
                        // selection moves to index 1.
                        if (MyKombineUretimTabView.SelectedIndex == 2)
                        {
                            MyKombineUretimTabView.SelectedIndex = 1;
                        }
                        break;
                    case DeviceOrientations.Undefined:
                        break;
                    case DeviceOrientations.Portrait:
                        break;
                }
                // Tablets get 800; phones get 465 on Android and 550 on other platforms.
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    LstOnizlemeList.HeightRequest = 800;
                }
                else
                {
                    LstOnizlemeList.HeightRequest = Device.RuntimePlatform == Device.Android ? 465 : 550;
                }
                // The base layout runs after the height request is set, and is skipped if anything
                // above throws.
                base.OnSizeAllocated(width, height);
            }
            catch { }
        }

    }
}
