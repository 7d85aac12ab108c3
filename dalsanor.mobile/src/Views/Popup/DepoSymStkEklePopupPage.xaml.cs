/*
 * Shows a popup page whose layout comes from compiled XAML and which stays open when the back
 * button is pressed.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepoSymStkEklePopupPage : PopupPage
    {
        /// <summary>
        /// Returning true marks the press as handled, so the popup is not closed.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            //Geri Tuşu Blokaj
            return true;
        }
        public DepoSymStkEklePopupPage()
        {
            InitializeComponent();
        }
    }
}
