/*
 * Code-behind for a Rg.Plugins.Popup page whose layout comes from XAML compiled at build time.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MiktarPopupPage : PopupPage
    {
        public MiktarPopupPage()
        {
            // Builds the controls declared in the XAML, so they exist only after this call.
            InitializeComponent();
        }
    }
}
