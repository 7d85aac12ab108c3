/*
 * Popup page, laid out in compiled XAML, that the hardware back button cannot close.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KayitSecimPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }

        public KayitSecimPopupPage()
        {
            InitializeComponent();

        }

    }
}
