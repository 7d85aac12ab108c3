/*
 * Code-behind for a popup page whose content is declared in XAML and compiled at build time.
 */
using dalsanor.architecture.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TarihSecimPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public TarihSecimPopupPage()
        {
            // Builds the elements declared in XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
