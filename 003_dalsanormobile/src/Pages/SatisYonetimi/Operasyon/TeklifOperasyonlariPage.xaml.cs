using dalsanor.architecture.ModelSelectors;
using dalsanor.mobile.ApiServices;
using dalsanor.mobile.ApiServices.SatisYonetimi;
using dalsanor.mobile.Components.ControlModels.SatisYonetimi;
using dalsanor.mobile.Components.Page;
using dalsanor.mobile.Components.ViewCell;
using dalsanor.mobile.Pages.SatisYonetimi.Raporlama;
using dalsanor.mobile.RestApi.SatisYonetimi;
using dalsanor.mobile.RestModel.SatisYonetimi.GenelAyar;
using dalsanor.mobile.RestModel.SatisYonetimi.Raporlama;
using dalsanor.mobile.RestModel.SatisYonetimi.Teklif;
using dalsanor.mobile.RestService.SatisYonetimi;
using dalsanor.mobile.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.SatisYonetimi.Operasyon
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeklifOperasyonlariPage : ContentPage
    {
        /// <summary>
        /// Returning true marks the hardware back press as handled, so the page is never popped
        /// this way; leaving it needs explicit navigation from code.
        /// </summary>
        protected override bool OnBackButtonPressed() { return true; }//geri cıkma olayını engelliyorum
    
        public TeklifOperasyonlariPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
      


    }


}
