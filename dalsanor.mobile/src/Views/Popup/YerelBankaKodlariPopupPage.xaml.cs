/*
 * Popup page built from compiled XAML; the hardware back button does not close it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YerelBankaKodlariPopupPage :Rg.Plugins.Popup.Pages.PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }

        public YerelBankaKodlariPopupPage()
        {
            InitializeComponent();
        }
    }
}
