/*
 * Popup page whose layout comes from compiled XAML and which ignores the device back button.
 */
using dalsanor.architecture.Base;
using dalsanor.language;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UrtHarStokEklePopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true reports the press as handled, so the back button does not close the
            // popup.
            return true;
        }
        public UrtHarStokEklePopupPage()
        {
            InitializeComponent();
        }
    }
}
