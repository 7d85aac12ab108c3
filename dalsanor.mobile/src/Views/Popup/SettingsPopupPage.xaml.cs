/*
 * Code-behind for a popup page that builds its XAML layout and ignores the device back button.
 */
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Views.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Returning true marks the press handled, so back never closes this popup.
        /// </summary>
        protected override bool OnBackButtonPressed() { return true; }

        public SettingsPopupPage()
        {
            InitializeComponent();
        }
    }
}
