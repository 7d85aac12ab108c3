/*
 * Xamarin.Forms page that builds its layout from compiled XAML and keeps the hardware back button
 * from leaving it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Operasyon
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiparisSevkiyatPage : ContentPage
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so navigation never pops this page.
            return true;
        }

        public SiparisSevkiyatPage()
        {
            InitializeComponent();
        }
    }
}
