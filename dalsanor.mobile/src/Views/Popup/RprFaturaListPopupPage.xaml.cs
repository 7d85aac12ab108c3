/*
 * Popup page built from compiled XAML that ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprFaturaListPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the back button does not close
            // this popup.
            return true;
        }
        public RprFaturaListPopupPage()
        {
            InitializeComponent();
        }
    }
}
