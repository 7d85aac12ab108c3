/*
 * Shows a popup page built from its compiled XAML layout that the hardware back button cannot
 * dismiss.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TepsiTakipPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }
        public TepsiTakipPopupPage()
        {
            InitializeComponent();
        }
    }
}
