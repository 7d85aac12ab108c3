
/*
 * A popup page, built from compiled XAML, that ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasrafListPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }

        public MasrafListPopupPage()
        {
            InitializeComponent();
        }
    }
}
