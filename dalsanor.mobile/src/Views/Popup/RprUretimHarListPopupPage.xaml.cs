/*
 * Defines a popup page whose content comes from compiled XAML and which stays open when the device
 * back button is pressed.
 */
namespace dalsanor.mobile.Views.Popup
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprUretimHarListPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so neither the popup nor the page
            // beneath it closes.
            return true;
        }

        public RprUretimHarListPopupPage()
        {
            InitializeComponent();
        }
    }
}
