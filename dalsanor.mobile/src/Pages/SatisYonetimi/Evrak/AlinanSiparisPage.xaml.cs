/*
 * Xamarin.Forms page for received orders that keeps the hardware back button from leaving it. Each
 * time the page is given a size, it reads the device orientation from a platform service, moves a
 * landscape view off the third tab, and sizes the preview list for the device type.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlinanSiparisPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page is not popped.
            return true;
        }

        public AlinanSiparisPage()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                switch (DependencyService.Get<DependencyServices.IDeviceOrientation>().GetOrientation())
                {
                    case DependencyServices.DeviceOrientations.Landscape:

                        // Only index 2 (the third tab) is redirected, and only in landscape;
                        // portrait and undefined orientations leave the selection as it is.
                        if (MySiparisTabView.SelectedIndex == 2)
                        {
                            MySiparisTabView.SelectedIndex = 1;
                            // Hem Android Hem Ios da çalışıyor. Sefer numarası girerken Klavye açıkken dönünce klavyenin yukarı gitmesini engellemek için yapıldı.

                        }
                        break;
                    case DependencyServices.DeviceOrientations.Undefined:
                        break;
                    case DependencyServices.DeviceOrientations.Portrait:
                        break;
                    default:
                        break;
                }
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    // Tablets get a fixed 700 regardless of platform or orientation.
                    LstOnizlemeList.HeightRequest = 700;
                }
                else
                {
                    // On phones Android gets 365 and every other platform gets 450.
                    LstOnizlemeList.HeightRequest = Device.RuntimePlatform == Device.Android ? 365 : 450;
                }
                // The base layout runs only after the tab and height changes have been applied.
                base.OnSizeAllocated(width, height);
            }
            catch (Exception)
            {

            }
        }
    }
}
