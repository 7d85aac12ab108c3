/*
 * Popup page built from compiled XAML that ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Animations;
using dalsanor.mobile.MarkupExtension;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprDepoSevkListPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open and must be
            // closed some other way.
            return true;
        }

        public RprDepoSevkListPopupPage()
        {
            // Loads the layout defined in the XAML.
            InitializeComponent();
        }
    }
}
