/*
 * A popup page built from compiled XAML that ignores the hardware back button.
 */
using dalsanor.architecture.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class RprAlisFaturaListPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Returning true marks the back press as handled, so the back button neither closes this
        /// popup nor navigates away.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        public RprAlisFaturaListPopupPage()
        {
            InitializeComponent();
        }
    }
}
