/*
 * Xamarin.Forms page built from compiled XAML that ignores the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.StokYonetimi.Rapor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RprStokListPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the back button does not pop this
            // page.
            return true;
        }

        public RprStokListPage()
        {
            InitializeComponent();
        }
    }
}
