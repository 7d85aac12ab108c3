/*
 * Defines a popup page, built from its compiled XAML, that ignores the back button.
 */
using dalsanor.mobile.MarkupExtension;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepoSymStkLstPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so back never dismisses this popup.
            return true;
        }

        public DepoSymStkLstPopupPage()
        {
            InitializeComponent();
        }
    }
}
