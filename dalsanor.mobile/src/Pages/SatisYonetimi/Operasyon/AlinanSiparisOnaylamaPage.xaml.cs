/*
 * Defines a Xamarin.Forms page with build-time compiled XAML that swallows back-button presses, so
 * users cannot navigate back from it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Operasyon
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlinanSiparisOnaylamaPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so navigation never pops this page.
            return true;
        }
        public AlinanSiparisOnaylamaPage()
        {
            InitializeComponent();

        }
    }
}
