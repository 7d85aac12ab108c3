/*
 * Popup page that loads its compiled XAML layout when constructed and ignores the hardware back
 * button.
 */
using dalsanor.language;
using Rg.Plugins.Popup.Pages;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprTeklifListPopupPage : PopupPage
    {
        protected override bool OnBackButtonPressed()
        {
            // True marks the press as handled, so back does not dismiss this popup.
            return true;
        }

        public RprTeklifListPopupPage()
        {
            InitializeComponent();
        }
    }
}
