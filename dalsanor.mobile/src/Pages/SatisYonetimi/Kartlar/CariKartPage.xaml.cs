/*
 * Builds the page from its compiled XAML and swallows the hardware back press, so it never pops
 * the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Kartlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CariKartPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        public CariKartPage()
        {
            InitializeComponent();
        }
    }
}
