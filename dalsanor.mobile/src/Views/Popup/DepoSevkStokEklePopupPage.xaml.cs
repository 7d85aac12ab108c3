/*
 * Popup page built from compiled XAML that ignores the hardware back button.
 */
using dalsanor.language;
using dalsanor.mobile.ExtendedControl;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepoSevkStokEklePopupPage : PopupPage
    {
        /// <summary>
        /// Returning true marks the back press as handled, so pressing back leaves this popup open.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        public DepoSevkStokEklePopupPage()
        {
            InitializeComponent();
        }
    }
}
