/*
 * Code-behind for a popup page whose XAML is compiled at build time; the constructor only loads
 * that markup.
 */
using dalsanor.mobile.ViewModels.Popup;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprTepsiTakipHarPopupPage : PopupPage
    {
        public RprTepsiTakipHarPopupPage()
        {
            // Builds the controls declared in the paired XAML; without this call the popup would
            // be empty.
            InitializeComponent();
        }
    }
}
