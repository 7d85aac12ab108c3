/*
 * Popup page whose layout comes from its compiled XAML markup, loaded in the constructor.
 */
using dalsanor.mobile.Models;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IsEmriListPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the hardware back button does not
            // close this popup.
            return true;
        }

        public IsEmriListPopupPage()
        {
            InitializeComponent();
        }
    }
}
