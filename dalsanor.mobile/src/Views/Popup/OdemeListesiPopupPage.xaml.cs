/*
 * Code-behind for a popup page built on the Rg.Plugins.Popup base, with its XAML compiled at build
 * time.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OdemeListesiPopupPage : PopupPage
    {
        public OdemeListesiPopupPage()
        {
            // Builds the controls declared in the paired XAML, so they exist before use.
            InitializeComponent();
        }
    }
}
