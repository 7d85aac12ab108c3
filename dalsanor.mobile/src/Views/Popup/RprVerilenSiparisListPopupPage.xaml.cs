/*
 * Popup page whose content comes entirely from its XAML, compiled at build time.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprVerilenSiparisListPopupPage : PopupPage
    {
        public RprVerilenSiparisListPopupPage()
        {
            // Loads the controls defined in the XAML; without this call the popup shows nothing.
            InitializeComponent();
        }
    }
}
