/*
 * Code-behind for a popup page that loads its XAML layout and stops the device back button from
 * closing it.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprMalKabulListPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {

            // Returning true marks the press as handled, so the default back navigation that would
            // dismiss the popup does not run.
            return true;
        }
        public RprMalKabulListPopupPage()
        {
            InitializeComponent();
        }
    }
}
