/*
 * Builds the page from compiled XAML and keeps the system back button from leaving it.
 */
using dalsanor.mobile.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Operasyon
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeklifOperasyonlariPage : ContentPage
    {
        /// <summary>
        /// Returning true marks the back press as handled, so Xamarin.Forms never pops this page.
        /// </summary>
        protected override bool OnBackButtonPressed() { return true; }//geri cıkma olayını engelliyorum
    
        public TeklifOperasyonlariPage()
        {
            // Loads the compiled XAML layout; named elements are only usable after this call.
            InitializeComponent();
        }
      


    }


}
