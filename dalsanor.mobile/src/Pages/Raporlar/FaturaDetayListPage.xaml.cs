/*
 * Code-behind for a Xamarin.Forms page that loads its compiled XAML layout and ignores the
 * hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaturaDetayListPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the page is not popped.
            return true;
        }

        public FaturaDetayListPage()
        {
            InitializeComponent();
        }
    }
}
