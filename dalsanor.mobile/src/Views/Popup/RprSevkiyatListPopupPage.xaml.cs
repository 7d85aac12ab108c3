/*
 * Popup page whose layout is built from compiled XAML and which stays open when the back button is
 * pressed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprSevkiyatListPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so it does not close the popup.
            return true;
        }
        public RprSevkiyatListPopupPage()
        {
            InitializeComponent();
        }
    }

}
