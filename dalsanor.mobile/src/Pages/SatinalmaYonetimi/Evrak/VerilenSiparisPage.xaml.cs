/*
 * Displays a list of order previews inside a tab view. It blocks the hardware back button, sets
 * the list's item template once at construction, and on every size change adapts the selected tab
 * and the list height to the device's orientation and type.
 */
using dalsanor.architecture.Helper;
using dalsanor.mobile.DependencyServices;
using Rg.Plugins.Popup.Services;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VerilenSiparisPage : ContentPage
    {
        /// <summary>
        /// Returning true consumes the hardware back press, so this page never closes through it.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        public VerilenSiparisPage()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that the named list already exists.
            LstOnizlemeList.ItemTemplate = SiparisItemTemplate;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                switch (DependencyService.Get<IDeviceOrientation>().GetOrientation())
                {
                    case DeviceOrientations.Landscape:
                        // In landscape, a selected third tab (index 2) is switched to the second.
                        if (MySiparisTabView.SelectedIndex == 2)
                        {
                            MySiparisTabView.SelectedIndex = 1;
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
                    // Tablets get a fixed height of 700; phones get 365 on Android and 450
                    // elsewhere.
                    LstOnizlemeList.HeightRequest = 700;
                }
                else
                {
                    LstOnizlemeList.HeightRequest = Device.RuntimePlatform == Device.Android ? 365 : 450;
                }


                // If any earlier step throws, this base call is skipped and the empty catch
                // discards the exception.
                base.OnSizeAllocated(width, height);
            }
            catch
            {

            }
        }
    }
}
