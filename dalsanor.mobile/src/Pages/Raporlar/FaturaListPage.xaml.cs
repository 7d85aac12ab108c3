/*
 * Xamarin.Forms page code-behind that loads its compiled XAML layout when constructed and consumes
 * the hardware back button.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models;
using dalsanor.mobile.Services;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaturaListPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the hardware back button does not
            // pop this page.
            return true;
        }
        public FaturaListPage()
        {
            InitializeComponent();
        }
    }
}
