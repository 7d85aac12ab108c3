/*
 * Popup page whose compiled XAML layout is loaded in its constructor and which stays open when the
 * back button is pressed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StokListPopupPage : PopupPage
    {

        /// <summary>
        /// Returning true reports the back press as handled, so the default back navigation does
        /// not run.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true; // Geri dönüşü engelle
        }
        public StokListPopupPage()
        {
            InitializeComponent();
        }
    }
}
