/*
 * Code-behind for a popup page, loading its layout from compiled XAML and reporting every
 * back-button press as handled.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Animations;
using dalsanor.architecture.Base;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HizmetListPopupPage
    {

        protected override bool OnBackButtonPressed()
        {
            // True stops default back navigation.
            return true;
        }
        public HizmetListPopupPage()
        {
            InitializeComponent();
        }
    }
}
