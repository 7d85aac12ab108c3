/*
 * A popup page built from compiled XAML that ignores the hardware back button, so pressing back
 * never dismisses it.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CekSenetDetayPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }
        public CekSenetDetayPopupPage()
        {
            InitializeComponent();
        }
    }
}
