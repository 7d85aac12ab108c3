/*
 * A popup page whose content comes entirely from its compiled XAML, with no added behaviour.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeklifToSiparisPopupPage : PopupPage
    {
        public TeklifToSiparisPopupPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
